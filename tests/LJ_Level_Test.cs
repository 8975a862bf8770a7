using UnityEngine;
using Xunit;

/// <summary>
/// LJ_Level_Test.cs : Scene BlackWHite - Player, Touch Controls, Traps, World Switch, Timer, Pause And Result.
/// </summary>
public class LJ_Level_Test : LJ_Test
{
    private static LJ_Main LJ_Main_FUN()
    {
        return LJ_Find_FUN<LJ_Main>("MainScript");
    }

    private static void LJ_Hold_FUN(KeyCode lj_key, int lj_frames)
    {
        Input.SetKey(lj_key, true);
        for (int i = 0; i < lj_frames; i++) Engine.Frame();
    }

    //The Player Put Somewhere, Then Frames
    private static void LJ_Put_FUN(float x, float y, float z, string lj_wait)
    {
        LJ_Player_FUN().position = new Vector3(x, y, z);
        LJ_Play_FUN(lj_wait);
    }

    [Fact]
    public void LJ_Level_Load_Test()
    {
        LJ_ToLevel_FUN();
        Assert.NotNull(GameObject.Find("LJ_Level(Clone)"));
        Assert.Equal(Vector3.zero, LJ_Player_FUN().position);
        Assert.Null(GameObject.Find("LJ_Timer"));
        Assert.Null(GameObject.Find("Main Camera"));
        Assert.Equal(0, LJ_Main_FUN().LJ_PlayerDeadCount);

        Engine.Start("Logo");
        LJ_Save_FUN("Chapter_2_1.txt", "1000000000");
        LJ_Play_FUN("wait 3.1", "touch 0 -3", "touch 8 -4", "touch -9 0", "touch 4 -3", "wait 1.1");
        Assert.NotNull(GameObject.Find("LJ_Timer"));
        Assert.Equal(Color.black, Camera.main.backgroundColor);
        Assert.Equal(Color.white, GameObject.Find("LJ_Trap_Wall").renderer.material.color);

        LJ_ToMode3_FUN();
        Assert.True(GameObject.Find("Button_ChangeColor").activeSelf);
        Assert.Equal(GameObject.Find("LJ_Trap_BornPoint_White").transform.position, LJ_Player_FUN().position);

        Engine.Start("BlackWHite");
        LJ_Play_FUN("wait 0.1");
        Assert.NotNull(GameObject.Find("LJ_Level(Clone)"));
        Assert.Equal(Vector3.zero, LJ_Player_FUN().position);
    }

    [Fact]
    public void LJ_Walk_And_Jump_Test()
    {
        LJ_ToLevel_FUN();
        Renderer lj_texture = GameObject.Find("LJ_Player_Texture").renderer;
        LJ_Hold_FUN(KeyCode.RightArrow, 10);
        Assert.Equal("LJ_Player_Black_2", lj_texture.material.mainTexture.name);
        LJ_Hold_FUN(KeyCode.RightArrow, 10);
        Assert.Equal("LJ_Player_Black_1", lj_texture.material.mainTexture.name);
        LJ_Play_FUN("key RightArrow 10");
        Assert.InRange(LJ_Player_FUN().position.x, 2.95f, 3.05f);
        LJ_Play_FUN("key LeftArrow 10");
        Assert.InRange(LJ_Player_FUN().position.x, 1.95f, 2.05f);
        LJ_Play_FUN("key Space", "wait 0.3");
        Assert.True(LJ_Player_FUN().position.y > 1);
        LJ_Play_FUN("wait 1");
        Assert.Equal(0f, LJ_Player_FUN().position.y, 3);

        //A Ceiling Stops The Jump
        LJ_Put_FUN(20, 0, 0, "key Space");
        float lj_top = 0;
        for (int i = 0; i < 40; i++)
        {
            Engine.Frame();
            lj_top = System.Math.Max(lj_top, LJ_Player_FUN().position.y);
        }
        Assert.InRange(lj_top, 1.3f, 1.451f);
    }

    //After Leaving The Ground Without A Jump, A Jump Is Still Taken For 0.1 s
    [Fact]
    public void LJ_Second_Jump_Window_Test()
    {
        LJ_ToLevel_FUN();
        LJ_Put_FUN(2, 3, 0, "key Space");
        Assert.True(LJ_Player_FUN().position.y > 3);
        LJ_Play_FUN("wait 1");
        LJ_Put_FUN(2, 3, 0, "wait 0.15");
        LJ_Play_FUN("key Space");
        Assert.True(LJ_Player_FUN().position.y < 3);
    }

    [Fact]
    public void LJ_Touch_Controls_Test()
    {
        LJ_ToLevel_FUN();
        LJ_FingerTouch lj_finger = LJ_Find_FUN<LJ_FingerTouch>("MainScript");
        LJ_Touch_FUN(-4, -3, TouchPhase.Began);
        LJ_Touch_FUN(-4, -3, TouchPhase.Stationary);
        Assert.True(lj_finger.LJ_Button_RightArrow);
        Assert.Equal(Color.yellow, lj_finger.LJ_Button_RightArrow_GO[3].renderer.material.color);
        LJ_Touch_FUN(-6, -3, TouchPhase.Moved);
        Assert.True(lj_finger.LJ_Button_LeftArrow);
        Assert.False(lj_finger.LJ_Button_RightArrow);
        LJ_Touch_FUN(-6, -3, TouchPhase.Ended);
        Assert.False(lj_finger.LJ_Button_LeftArrow);
        LJ_Touch_FUN(-4, -3, TouchPhase.Began);
        Assert.True(lj_finger.LJ_Button_RightArrow);
        LJ_Touch_FUN(-5, -4.5f, TouchPhase.Moved);
        Assert.False(lj_finger.LJ_Button_RightArrow);
        Assert.Equal(Color.white, lj_finger.LJ_Button_RightArrow_GO[3].renderer.material.color);
        LJ_Touch_FUN(6, -3, TouchPhase.Began);
        LJ_Touch_FUN(5, -4.5f, TouchPhase.Moved);
        Assert.False(lj_finger.LJ_Button_UpArrow);

        //Black World: Pressed Buttons Take Its Colour
        LJ_ToMode3_FUN();
        lj_finger = LJ_Find_FUN<LJ_FingerTouch>("MainScript");
        LJ_Play_FUN("touch 6 3");
        Assert.False(LJ_Main_FUN().LJ_NowIsWhiteMode);
        LJ_Touch_FUN(4, -3, TouchPhase.Began);
        LJ_Touch_FUN(4, -3, TouchPhase.Stationary);
        Assert.True(lj_finger.LJ_Button_DownArrow);
        Assert.Equal(lj_finger.LJ_ButtonChangeColor, lj_finger.LJ_Button_RightArrow_GO[1].renderer.material.color);
        Assert.Equal(Color.black, lj_finger.LJ_Button_RightArrow_GO[0].renderer.material.color);
    }

    [Fact]
    public void LJ_Ladder_Test()
    {
        LJ_ToLevel_FUN();
        LJ_Play_FUN("key RightArrow 80");
        LJ_Play_FUN("key UpArrow 30");
        float lj_y = LJ_Player_FUN().position.y;
        Assert.True(lj_y > 1);
        LJ_Play_FUN("wait 0.5");
        Assert.Equal(lj_y, LJ_Player_FUN().position.y);
        LJ_Play_FUN("key DownArrow 15");
        Assert.True(LJ_Player_FUN().position.y < lj_y - 0.4f);
    }

    [Fact]
    public void LJ_Death_Test()
    {
        LJ_ToLevel_FUN();
        LJ_Play_FUN("key LeftArrow 55");
        Assert.InRange(LJ_Player_FUN().position.x, -0.5f, 0);
        Assert.Equal(1, LJ_Main_FUN().LJ_PlayerDeadCount);
        Assert.Contains("Sound: play once LJ_Sound_Dead", LJ_Output.ToString());
    }

    //The Dead Count Grows At Most Once Per 0.1 s; In Mode 3 The Born Point Of The World In View
    [Fact]
    public void LJ_Death_Rules_Test()
    {
        LJ_ToLevel_FUN();
        LJ_Put_FUN(-6, 0, 0, "wait 0.04");
        LJ_Put_FUN(-6, 0, 0, "wait 0.04");
        Assert.Equal(Vector3.zero, LJ_Player_FUN().position);
        Assert.Equal(1, LJ_Main_FUN().LJ_PlayerDeadCount);
        LJ_Play_FUN("wait 0.1");
        LJ_Put_FUN(-6, 0, 0, "wait 0.04");
        Assert.Equal(2, LJ_Main_FUN().LJ_PlayerDeadCount);

        LJ_ToMode3_FUN();
        LJ_Play_FUN("key G");
        LJ_Put_FUN(-6, 0, 1000, "wait 0.02");
        Assert.Equal(new Vector3(0, 0, 1000), LJ_Player_FUN().position);
        LJ_Put_FUN(4, 0, 1000, "wait 0.02");
        Assert.Equal(new Vector3(4, 1, 1000), GameObject.Find("LJ_Trap_BornPoint_Black").transform.position);
        Assert.Equal(new Vector3(4, 1, 0), GameObject.Find("LJ_Trap_BornPoint_White").transform.position);
        Assert.Equal(1, LJ_Main_FUN().LJ_PlayerDeadCount);
    }

    [Fact]
    public void LJ_Save_Point_Test()
    {
        LJ_ToLevel_FUN();
        LJ_Play_FUN("key RightArrow 45");
        Assert.Equal(new Vector3(4, 1, 0), GameObject.Find("LJ_Trap_BornPoint").transform.position);
        LJ_Put_FUN(-6, 0, 0, "wait 0.02");
        Assert.Equal(new Vector3(4, 1, 0), LJ_Player_FUN().position);
    }

    [Fact]
    public void LJ_Color_Button_Test()
    {
        LJ_ToLevel_FUN();
        LJ_Put_FUN(24, 0, 0, "wait 0.02");
        Assert.Equal("LJ_Button_Down", GameObject.Find("LJ_Trap_Button").renderer.material.mainTexture.name);
        Assert.Equal("Color_1", GameObject.Find("LJ_Trap_Door").tag);
        Assert.False(LJ_Find_FUN<LJ_Trap_Door>("LJ_Trap_Door").LJ_Status);
        Assert.True(LJ_Find_FUN<LJ_Trap_Spiked>("LJ_Trap_Spiked").LJ_Status);
        Assert.False(LJ_Find_FUN<LJ_Trap_Mover>("LJ_Trap_Mover").LJ_Status);
        Assert.True(LJ_Find_FUN<LJ_Trap_Disappear>("LJ_Trap_Disappear").LJ_Status);
        Assert.True(LJ_Find_FUN<LJ_Trap_Enemy_Move>("LJ_Trap_Enemy_Move").LJ_Status);
        Assert.Equal(new Color(1, 15f / 255f, 15f / 255f, 1), GameObject.Find("LJ_Trap_Door").renderer.material.color);

        //Mode 3: The Other Button Of Its Colour Too
        LJ_ToMode3_FUN();
        LJ_Put_FUN(24, 0, 0, "wait 0.02");
        foreach (GameObject lj_button in GameObject.FindGameObjectsWithTag("LJ_Trap_Button"))
        {
            Assert.True(lj_button.GetComponent<LJ_Trap_Button>().LJ_Status);
        }
        Assert.Equal(2, GameObject.FindGameObjectsWithTag("LJ_Trap_Button").Length);
    }

    [Fact]
    public void LJ_Door_And_Spike_Test()
    {
        LJ_ToLevel_FUN();
        GameObject lj_door = GameObject.Find("LJ_Trap_Door");
        Assert.True(lj_door.collider.isTrigger);
        Assert.False(lj_door.renderer.enabled);
        LJ_Put_FUN(24, 0, 0, "key LeftArrow 150");
        Assert.False(lj_door.collider.isTrigger);
        Assert.True(lj_door.renderer.enabled);
        Assert.InRange(LJ_Player_FUN().position.x, 12.74f, 12.76f);
        Assert.Equal(180f, GameObject.Find("LJ_Trap_Spiked").transform.eulerAngles.z);
        Assert.Equal(-0.75f, GameObject.Find("LJ_Trap_Spiked_Injure").transform.position.y, 3);
        LJ_Put_FUN(-6, 0, 0, "wait 0.1");
        Assert.Equal(0, LJ_Main_FUN().LJ_PlayerDeadCount);
    }

    [Fact]
    public void LJ_Mover_Test()
    {
        LJ_ToLevel_FUN();
        Transform lj_mover = GameObject.Find("LJ_Trap_Mover").transform;
        float lj_min = 0, lj_max = -99;
        for (int i = 0; i < 420; i++)
        {
            Engine.Frame();
            lj_min = System.Math.Min(lj_min, lj_mover.position.x);
            lj_max = System.Math.Max(lj_max, lj_mover.position.x);
        }
        Assert.Equal(-13.5f, lj_min, 3);
        Assert.Equal(-10.5f, lj_max, 3);

        LJ_Put_FUN(lj_mover.position.x, 1.5f, 0, "wait 0.2");
        Assert.Equal("LJ_Trap_Mover_Touch", LJ_Player_FUN().parent.name);
        float lj_offset = LJ_Player_FUN().position.x - lj_mover.position.x;
        LJ_Play_FUN("wait 0.5");
        Assert.Equal(lj_offset, LJ_Player_FUN().position.x - lj_mover.position.x, 3);
        Assert.Equal(1.25f, LJ_Player_FUN().position.y, 3);
        LJ_Play_FUN("key RightArrow 30");
        Assert.Null(LJ_Player_FUN().parent);
    }

    [Fact]
    public void LJ_Disappear_Test()
    {
        LJ_ToLevel_FUN();
        Collider lj_block = GameObject.Find("LJ_Trap_Disappear").collider;
        Assert.False(lj_block.isTrigger);
        LJ_Play_FUN("wait 0.8");
        Assert.False(lj_block.isTrigger);
        LJ_Play_FUN("wait 0.8");
        Assert.True(lj_block.isTrigger);
        Assert.Equal("LJ_Disappear_Gone", lj_block.renderer.material.mainTexture.name);
        LJ_Play_FUN("wait 0.5");
        Assert.False(lj_block.isTrigger);
        Assert.Equal("LJ_Disappear_Solid", lj_block.renderer.material.mainTexture.name);
    }

    [Fact]
    public void LJ_Enemy_Test()
    {
        LJ_ToLevel_FUN();
        Transform lj_enemy = GameObject.Find("LJ_Trap_Enemy_Move").transform;
        float lj_x = lj_enemy.position.x;
        float lj_angle = lj_enemy.eulerAngles.z;
        LJ_Play_FUN("wait 0.2");
        Assert.NotEqual(lj_x, lj_enemy.position.x);
        Assert.NotEqual(lj_angle, lj_enemy.eulerAngles.z);

        //Still: No Kill. Moving: Killed
        LJ_Put_FUN(lj_enemy.position.x, 0, 0, "wait 0.1");
        Assert.Equal(0, LJ_Main_FUN().LJ_PlayerDeadCount);
        LJ_Put_FUN(-6.5f, 0, 0, "wait 0.05");
        LJ_Play_FUN("key LeftArrow 40");
        Assert.Equal(1, LJ_Main_FUN().LJ_PlayerDeadCount);

        //After Its Button: It Moves Only While The Player Moves
        LJ_Put_FUN(24, 0, 0, "wait 0.05");
        LJ_Put_FUN(0, 0, 0, "wait 0.05");
        lj_x = lj_enemy.position.x;
        LJ_Play_FUN("wait 0.3");
        Assert.Equal(lj_x, lj_enemy.position.x);
        Assert.Equal("LJ_Enemy_Sleep", lj_enemy.renderer.material.mainTexture.name);
        LJ_Play_FUN("key RightArrow 10");
        Assert.NotEqual(lj_x, lj_enemy.position.x);
    }

    [Fact]
    public void LJ_World_Switch_Test()
    {
        LJ_ToMode3_FUN();
        LJ_Play_FUN("key G");
        Assert.False(LJ_Main_FUN().LJ_NowIsWhiteMode);
        Assert.Equal(1000f, LJ_Player_FUN().position.z);
        Assert.Equal(Color.black, Camera.main.backgroundColor);
        Assert.Equal(Color.white, GameObject.Find("LJ_Trap_Floor").renderer.material.color);
        Assert.Equal(Color.white, GameObject.Find("LJ_Trap_Finish").renderer.material.color);
        Assert.Equal("LJ_Player_White_1", GameObject.Find("LJ_Player_Texture").renderer.material.mainTexture.name);
        Assert.Equal(Color.black, GameObject.Find("Button_ChangeColor").renderer.material.color);
        Assert.Equal(0f, LJ_Player_FUN().position.y, 3);
        LJ_Play_FUN("touch 6 3");
        Assert.True(LJ_Main_FUN().LJ_NowIsWhiteMode);
        Assert.Equal(0f, LJ_Player_FUN().position.z);
        Assert.Equal(Color.white, Camera.main.backgroundColor);
        Assert.Equal(Color.black, GameObject.Find("LJ_Trap_Ladder").renderer.material.color);
    }

    [Fact]
    public void LJ_Level_Timer_Test()
    {
        LJ_ToMode3_FUN();
        Transform lj_bar = GameObject.Find("LJ_TimerBar").transform;
        LJ_Play_FUN("wait 12");
        Assert.InRange(lj_bar.localScale.x, 8.9f, 9.1f);
        Time.deltaTime = 0.25f;
        LJ_Play_FUN("wait 107");
        Assert.Equal("BlackWHite", Application.loadedLevelName);
        LJ_Play_FUN("wait 1.5");
        Assert.Equal("Main", Application.loadedLevelName);
    }

    [Fact]
    public void LJ_Pause_Test()
    {
        LJ_ToLevel_FUN();
        LJ_Play_FUN("key Escape");
        float lj_time = LJ_Main_FUN().LJ_GameTimer;
        LJ_Play_FUN("key RightArrow 30");
        Assert.Equal(0f, LJ_Player_FUN().position.x);
        Assert.Equal(lj_time, LJ_Main_FUN().LJ_GameTimer);
        LJ_Play_FUN("touch -2 0");
        Assert.False(LJ_Main_FUN().LJ_PauseQuit_GO.activeSelf);
        LJ_Play_FUN("key RightArrow 10");
        Assert.True(LJ_Player_FUN().position.x > 0.5f);

        AudioSource lj_music = LJ_Find_FUN<AudioSource>("LJ_Sound");
        GameObject lj_title = LJ_Find_FUN<LJ_FingerTouch>("MainScript").LJ_PauseQuit_Title_Quit_GO[0];
        LJ_Play_FUN("key Escape", "touch 2 0");
        Assert.Equal(0f, lj_music.volume);
        Assert.Equal(Color.yellow, lj_title.renderer.material.color);
        Assert.Equal("Main", Application.loadedLevelName);
    }

    [Fact]
    public void LJ_Finish_And_Result_Test()
    {
        LJ_ToLevel_FUN();
        LJ_Result_BackGround lj_result = LJ_Find_FUN<LJ_Result_BackGround>("MainScript");
        LJ_Play_FUN("key RightArrow 300");
        Assert.True(lj_result.LJ_Result_BackGround_GO.activeSelf);
        Assert.Equal("1 - 1", lj_result.LJ_TXT_Result_LevelNumber_TM.text);
        Assert.Equal("", lj_result.LJ_TXT_Result_FinishiTime_TM.text);
        Assert.Equal("4100000000", LJ_Read_FUN("Chapter_1_1.txt"));
        Assert.Contains("Sound: play once LJ_Sound_Win3", LJ_Output.ToString());
        LJ_Play_FUN("wait 1");
        Assert.Matches("^[56] / 30$", lj_result.LJ_TXT_Result_FinishiTime_TM.text);
        Assert.Equal("", lj_result.LJ_TXT_Result_DeadCount_TM.text);
        LJ_Play_FUN("wait 1");
        Assert.Equal("0 / 0", lj_result.LJ_TXT_Result_DeadCount_TM.text);
        Assert.False(lj_result.LJ_Result_Stars[0].activeSelf);
        LJ_Play_FUN("wait 1.3");
        Assert.True(lj_result.LJ_Result_Stars[0].activeSelf);
        Assert.False(lj_result.LJ_Result_Stars[1].activeSelf);
        LJ_Play_FUN("touch 0 0", "wait 0.5");
        Assert.True(lj_result.LJ_Result_Stars[2].activeSelf);
        Assert.True(lj_result.LJ_TXT_Result_EndWarming_GO.activeSelf);
        Assert.Equal("BlackWHite", Application.loadedLevelName);
        LJ_Play_FUN("touch 0 0");
        Assert.Equal("Main", Application.loadedLevelName);

        //No Save Data: The Test Level's Result
        Engine.Start("BlackWHite");
        LJ_Play_FUN("key RightArrow 300", "wait 4");
        lj_result = LJ_Find_FUN<LJ_Result_BackGround>("MainScript");
        Assert.Equal("1 - 1", lj_result.LJ_TXT_Result_LevelNumber_TM.text);
        Assert.Equal("0 / 0", lj_result.LJ_TXT_Result_DeadCount_TM.text);
        Assert.Equal(Color.white, lj_result.LJ_TXT_Result_DeadCount_TM.color);
        Assert.True(lj_result.LJ_Result_Stars[2].activeSelf);
    }

    //Stars Against The Limits: A Death Costs The Dead-Count Star, Time Over The Time Star; The Best Is Kept
    [Fact]
    public void LJ_Result_Stars_Test()
    {
        LJ_ToLevel_FUN();
        LJ_Put_FUN(-6, 0, 0, "key RightArrow 300");
        LJ_Result_BackGround lj_result = LJ_Find_FUN<LJ_Result_BackGround>("MainScript");
        Assert.Equal("3100000000", LJ_Read_FUN("Chapter_1_1.txt"));
        Assert.Equal(Color.red, lj_result.LJ_TXT_Result_DeadCount_TM.color);
        Assert.Contains("LJ_Sound_Win12", LJ_Output.ToString());

        Engine.Start("Logo");
        LJ_Save_FUN("Chapter_1_1.txt", "4100000000");
        LJ_Play_FUN("wait 3.1", "touch 0 -3", "touch -9 0", "touch 4 -3", "wait 1.1", "wait 26", "key RightArrow 300");
        lj_result = LJ_Find_FUN<LJ_Result_BackGround>("MainScript");
        Assert.Equal(Color.red, lj_result.LJ_TXT_Result_FinishiTime_TM.color);
        Assert.Equal(Color.black, lj_result.LJ_TXT_Result_DeadCount_TM.color);
        Assert.Equal("4100000000", LJ_Read_FUN("Chapter_1_1.txt"));

        LJ_ToMode3_FUN();
        LJ_Put_FUN(-6, 0, 0, "key RightArrow 300");
        Assert.Equal("300", LJ_Read_FUN("Mode3.txt"));
    }
}
