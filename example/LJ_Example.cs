using System.Globalization;
using UnityEngine;

/// <summary>
/// LJ_Example.cs : The Host. Starts A Scene, Then Runs The Frames For Typed Commands, One A Line.
/// </summary>
public static class LJ_Example
{
    public static void Main(string[] lj_args)
    {
        LJ_Example_Scene.LJ_Register_FUN();
        Engine.Start(lj_args.Length > 0 ? lj_args[0] : "Logo");//First Scene
        string lj_line;
        while (!Application.isQuitting && (lj_line = System.Console.ReadLine()) != null)
        {//Until Quit Or End Of Input
            // Only the four exception types in the filter are reported, and the loop goes on to
            // the next line; any other exception ends Main.
            try
            {
                LJ_Command_FUN(lj_line);
            }
            catch (System.Exception lj_error) when (lj_error is System.FormatException || lj_error is System.ArgumentException || lj_error is System.IndexOutOfRangeException || lj_error is System.OverflowException)
            {//A Bad Key Name, Number Or Missing Word
                System.Console.WriteLine("Bad command: " + lj_line + " (" + lj_error.Message + ")");
            }
        }
    }//Main() ---------

    //key NAME [FRAMES], touch X Y [FRAMES], wait SECONDS, show
    //.........
    public static void LJ_Command_FUN(string lj_line)
    {
        string[] lj_word = lj_line.Split(new char[] { ' ', '\t' }, System.StringSplitOptions.RemoveEmptyEntries);
        // Lines that are empty or only spaces and tabs are skipped, and so are lines whose first
        // word starts with #, even after leading spaces.
        if (lj_word.Length == 0 || lj_word[0].StartsWith("#"))
        {
            return;
        }
        switch (lj_word[0])
        {
            case "key"://Hold, Then Let Go
                // Key names match without regard to case. An unknown name throws ArgumentException
                // and a missing word throws IndexOutOfRangeException, and Main reports both.
                KeyCode lj_key = (KeyCode)System.Enum.Parse(typeof(KeyCode), lj_word[1], true);
                int lj_hold = lj_word.Length > 2 ? int.Parse(lj_word[2]) : 1;
                Input.SetKey(lj_key, true);
                // A hold of 0 or less runs no frames, so the key goes down and up with no frame
                // between.
                LJ_Frames_FUN(lj_hold);
                Input.SetKey(lj_key, false);
                // One frame runs with the key up, so the release is seen before the next command
                // starts.
                LJ_Frames_FUN(1);
                break;
            case "touch"://Began, Held, Ended
                Vector2 lj_point = new Vector2(LJ_Number_FUN(lj_word[1]), LJ_Number_FUN(lj_word[2]));
                int lj_frames = lj_word.Length > 3 ? int.Parse(lj_word[3]) : 1;
                // A touch spans frames + 1 frames: one Began, frames - 1 Stationary and one Ended.
                // So "touch 10 20 3" runs 4 frames, and a count of 1 skips the Stationary phase.
                LJ_Touch_FUN(lj_point, TouchPhase.Began, 1);
                LJ_Touch_FUN(lj_point, TouchPhase.Stationary, lj_frames - 1);
                LJ_Touch_FUN(lj_point, TouchPhase.Ended, 1);
                Input.SetTouches();
                break;
            case "wait":
                // Seconds become a frame count at the current frame step, rounded, so 0.5 s with a
                // 0.02 s step waits 25 frames. Zero or negative seconds run no frames.
                LJ_Frames_FUN((int)System.Math.Round(LJ_Number_FUN(lj_word[1]) / Time.deltaTime));
                break;
            case "show":
                LJ_Show_FUN();
                break;
            default:
                System.Console.WriteLine("Unknown command: " + lj_line);
                break;
        }
    }//LJ_Command_FUN() ---------

    private static float LJ_Number_FUN(string lj_text)
    {
        // Invariant culture, so "1.5" reads the same whatever the system locale is.
        return float.Parse(lj_text, CultureInfo.InvariantCulture);
    }

    //Frames With One Touch In That Phase
    public static void LJ_Touch_FUN(Vector2 lj_point, TouchPhase lj_phase, int lj_frames)
    {
        Touch lj_touch = new Touch();
        lj_touch.position = lj_point;
        lj_touch.phase = lj_phase;
        Input.SetTouches(lj_touch);
        LJ_Frames_FUN(lj_frames);
    }

    private static void LJ_Frames_FUN(int lj_frames)
    {
        // Stops early once the application is quitting, even if frames are left.
        for (int i = 0; i < lj_frames && !Application.isQuitting; i++)
        {
            Engine.Frame();
        }
    }

    //The Camera's Background And Every Drawn Object
    //.........
    private static void LJ_Show_FUN()
    {
        System.Console.WriteLine("Camera background " + Camera.main.backgroundColor);
        foreach (GameObject lj_go in UnityEngine.Object.FindObjectsOfType(typeof(GameObject)))
        {
            TextMesh lj_text = lj_go.GetComponent<TextMesh>();
            // An object with both an enabled renderer and non-empty text prints two lines.
            if (lj_go.renderer != null && lj_go.renderer.enabled)
            {//Drawn
                System.Console.WriteLine(lj_go.name + " " + lj_go.transform.position + " " + lj_go.renderer.material.color + " " + lj_go.renderer.material.mainTexture);
            }//Drawn
            if (lj_text != null && lj_text.text != "")
            {//Text
                System.Console.WriteLine(lj_go.name + " " + lj_go.transform.position + " " + lj_text.color + " \"" + lj_text.text + "\"");
            }//Text
        }
    }//LJ_Show_FUN() ---------
}//Public Class ------------------------
