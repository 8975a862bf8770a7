using System;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// LJ_Test.cs : Each Test Gets A Fresh Engine And Its Own Save Folder, And Plays With The Example's Commands.
/// </summary>
public class LJ_Test : IDisposable
{
    /// <summary>
    /// A New Guid Per Test, So No Test Sees Another's Saves.
    /// </summary>
    private string lj_Folder = Path.Combine(Path.GetTempPath(), "LJ_Test_" + Guid.NewGuid().ToString("N"));
    private TextWriter lj_Console = Console.Out;
    protected StringWriter LJ_Output = new StringWriter();//What The Game Printed

    public LJ_Test()
    {
        // Set Before Anything Runs, So The Game's Saves Land In This Test's Folder.
        Application.persistentDataPath = lj_Folder;
        LJ_Example_Scene.LJ_Register_FUN();
        Console.SetOut(LJ_Output);
    }

    public void Dispose()
    {
        // Restored First, So The Real Console Comes Back Even If Deleting Throws.
        Console.SetOut(lj_Console);
        Directory.Delete(lj_Folder, true);
    }

    protected static void LJ_Play_FUN(params string[] lj_lines)
    {
        foreach (string lj_line in lj_lines) LJ_Example.LJ_Command_FUN(lj_line);
    }

    //One Frame With The Touch
    protected static void LJ_Touch_FUN(float x, float y, TouchPhase lj_phase)
    {
        LJ_Example.LJ_Touch_FUN(new Vector2(x, y), lj_phase, 1);
        Input.SetTouches();
    }

    protected void LJ_Save_FUN(string lj_name, string lj_text)
    {
        File.WriteAllText(Path.Combine(Application.persistentDataPath, lj_name), lj_text);
    }

    protected string LJ_Read_FUN(string lj_name)
    {
        return File.ReadAllText(Path.Combine(lj_Folder, lj_name));
    }

    //Player.txt Saved Seconds Ago (Same Hour, Minutes May Go Below 0), Or Days / Hours Earlier
    protected void LJ_SavePlayer_FUN(int lj_life, int lj_seconds, int lj_next, int lj_days = 0, int lj_hours = 0)
    {
        DateTime lj_now = DateTime.Now;
        int lj_then = lj_now.Minute * 60 + lj_now.Second - lj_seconds;
        // Floor, Not Integer Division, Which Rounds Toward Zero: At Minute 0 Second 10, 30 Seconds
        // Back Gives -20, So Minute -1 And Second 40.
        int lj_minute = (int)Math.Floor(lj_then / 60.0);
        // Lines Are Life, 0, Year, Month, Day, Hour, Minute, Second, Next; Day, Hour And Minute
        // Are Not Wrapped, So They Can Leave Their Usual Range.
        LJ_Save_FUN("Player.txt", string.Join("\n", lj_life, 0, lj_now.Year, lj_now.Month, lj_now.Day - lj_days, lj_now.Hour - lj_hours, lj_minute, lj_then - lj_minute * 60, lj_next));
    }

    protected static T LJ_Find_FUN<T>(string lj_name) where T : Component
    {
        return GameObject.Find(lj_name).GetComponent<T>();
    }

    protected static LJ_SaveData LJ_SaveData_FUN()
    {
        return LJ_Find_FUN<LJ_SaveData>("LJ_SaveData");
    }

    protected static Transform LJ_Player_FUN()
    {
        return GameObject.Find("LJ_Player").transform;
    }

    //From The Logo Into Main, Then The Level Map, Then Level 1-1 Or Mode 3
    protected static void LJ_ToMain_FUN()
    {
        Engine.Start("Logo");
        LJ_Play_FUN("wait 3.1");
    }

    protected static void LJ_ToMap_FUN()
    {
        LJ_ToMain_FUN();
        LJ_Play_FUN("touch 0 -3");
    }

    protected static void LJ_ToLevel_FUN()
    {
        LJ_ToMap_FUN();
        LJ_Play_FUN("touch -9 0", "touch 4 -3", "wait 1.1");
    }

    protected static void LJ_ToMode3_FUN()
    {
        LJ_ToMap_FUN();
        LJ_Play_FUN("key S", "wait 1.1");
    }
}
