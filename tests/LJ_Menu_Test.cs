/*
 * Drives The Main Scene With Scripted Waits, Touches And Keys, Then Checks What The Menu
 * Components Show: The Title Pulse, The Lives Timer, Locks On The Level Map, Chapter, Color And
 * Mode 3 Switches, The Select, Story, Upgrade And Quit Dialogs, Warnings, Touch Marks, Sound
 * Output And The Map Arrow. Tests Either Reach The Map Through The Base Class Helpers Or Restart
 * The Engine At The Logo, Write Chapter Save Files, Then Wait 3.1 s So Main Loads With That Save.
 * Components Are Looked Up By Name At Each Use, And A Reference Taken Before A Restart Is Fetched
 * Again After It.
 */
using System.IO;
using UnityEngine;
using Xunit;

/// <summary>
/// LJ_Menu_Test.cs : Scene Main - Title, Level Map, Choices, Stories, Dialogs, Warnings And Sound.
/// </summary>
public class LJ_Menu_Test : LJ_Test
{
    /// <summary>
    /// Looks Up A Component On The Object Named LJ_Menu In Whatever Scene Is Loaded At The Time Of
    /// The Call.
    /// </summary>
    private static T LJ_Menu_FUN<T>() where T : Component
    {
        return LJ_Find_FUN<T>("LJ_Menu");
    }

    /// <summary>
    /// Returns The Warning Text While The Warning Object Is Active, Else Null; Each Call Also
    /// Checks That The Two Warning Text Meshes Carry The Same Text.
    /// </summary>
    private static string LJ_Warning_FUN()
    {
        LJ_WarningSystem lj_warning = LJ_Menu_FUN<LJ_WarningSystem>();
        Assert.Equal(lj_warning.LJ_TXT_Warning_TM.text, lj_warning.LJ_TXT_Warning_2_TM.text);
        return lj_warning.LJ_GUI_Warning_GO.activeSelf ? lj_warning.LJ_TXT_Warning_TM.text : null;
    }

    [Fact]
    public void LJ_Title_Page_Test()
    {
        LJ_ToMain_FUN();
        LJ_GUI_FingerTouch lj_touch = LJ_Menu_FUN<LJ_GUI_FingerTouch>();
        TextMesh lj_text = LJ_Menu_FUN<LJ_MainPage_Main>().LJ_TXT_Touch;
        // The Prompt Alpha Is Below 0.1 At 0.9 s And Above 0.8 At 1.8 s, So It Must Pulse Rather
        // Than Hold Steady.
        LJ_Play_FUN("wait 0.9");
        Assert.True(lj_text.color.a < 0.1f);
        LJ_Play_FUN("wait 0.9");
        Assert.True(lj_text.color.a > 0.8f);
        // This Touch Leaves The Title For The Level Map; The Loading Effect Shows At Once And Is
        // Gone Within 1 s.
        LJ_Play_FUN("touch 0 -3");
        Assert.False(lj_touch.LJ_GUI_Page_Main_GO.activeSelf);
        Assert.True(lj_touch.LJ_GUI_Page_Level_GO.activeSelf);
        Assert.True(lj_touch.LJ_Effect_Loading_GO.activeSelf);
        LJ_Play_FUN("wait 1");
        Assert.False(lj_touch.LJ_Effect_Loading_GO.activeSelf);
    }

    [Fact]
    public void LJ_Lives_Timer_Test()
    {
        // Three Lives Saved Just Now With 600 s To The Next; The Asserts Below Expect 4 On Screen
        // And In Player.txt.
        LJ_SavePlayer_FUN(3, 0, 600);
        LJ_ToMain_FUN();
        LJ_MainPage_HPTimer lj_hp = LJ_Menu_FUN<LJ_MainPage_HPTimer>();
        Assert.Equal("4", lj_hp.LJ_PlayerHP[0].text);
        Assert.Equal("4", LJ_Read_FUN("Player.txt").Split('\n')[0]);
        Assert.InRange(int.Parse(lj_hp.LJ_PlayerAddHPTime.text), 598, 600);
        // No Chapter Files Were Written In This Test, So The Star Count Reads 0.
        Assert.Equal("0", lj_hp.LJ_PlayerStar[1].text);

        //Saved 300 s Ago, Counted In The Hour Before (Or That Hour Of The Day Before): No Life Yet
        foreach (int lj_hour in new int[] { -1, 23 })
        {
            System.DateTime lj_now = System.DateTime.Now;
            string[] lj_data = LJ_SaveData_FUN().LJ_PlayerData;
            // Indexes 5 To 7 Are Hour, Minute And Second, In The Order LJ_SavePlayer_FUN Writes
            // Them. At 10:20:30 The First Pass Stores Hour 9, Minute 75, Second 30, 300 s Before
            // Now, So The Countdown Falls From 600 To About 300 With No Life Added.
            lj_data[5] = (lj_now.Hour + lj_hour).ToString();
            lj_data[6] = (lj_now.Minute + 55).ToString();
            lj_data[7] = lj_now.Second.ToString();
            // The Timer Picks Up The Edited Array Within 0.1 s Of Play.
            LJ_Play_FUN("wait 0.1");
            Assert.Equal("4", lj_hp.LJ_PlayerHP[0].text);
            Assert.InRange(int.Parse(lj_hp.LJ_PlayerAddHPTime.text), 298, 300);
        }
    }

    [Fact]
    public void LJ_Level_Map_Test()
    {
        // Save Files Go In After The Logo Starts And Before The 3.1 s Wait Carries The Engine Into
        // Main, Which Shows Them.
        Engine.Start("Logo");
        // Each Character Is One Of The Ten Levels; Here Level 1 Holds 3, Level 2 Holds 1 And The
        // Rest 0.
        LJ_Save_FUN("Chapter_1_1.txt", "3100000000");
        LJ_Save_FUN("Mode3.txt", "300");
        LJ_Play_FUN("wait 3.1", "touch 0 -3");
        LJ_MainPage_Level lj_level = LJ_Menu_FUN<LJ_MainPage_Level>();
        // Only Level 3, Whose Digit Is 0, Has Its Fork Object Active; Only Level 2, Digit 1, Has
        // Its New Star Object Active.
        Assert.Equal(new bool[] { false, false, true }, new bool[] { lj_level.LJ_Fork_Level[0].activeSelf, lj_level.LJ_Fork_Level[1].activeSelf, lj_level.LJ_Fork_Level[2].activeSelf });
        Assert.Equal(new bool[] { false, true, false }, new bool[] { lj_level.LJ_NewStar_Level[0].activeSelf, lj_level.LJ_NewStar_Level[1].activeSelf, lj_level.LJ_NewStar_Level[2].activeSelf });
        Assert.Equal(new bool[] { true, true, false, false }, new bool[] { lj_level.LJ_StarCount_GO[0].activeSelf, lj_level.LJ_StarCount_GO[1].activeSelf, lj_level.LJ_StarCount_GO[2].activeSelf, lj_level.LJ_StarCount_GO[3].activeSelf });
        Assert.False(lj_level.LJ_Fork_Chapter[0].activeSelf);
        Assert.True(lj_level.LJ_Fork_Chapter[1].activeSelf);
        // Chapter 1 Is Not Fully Cleared, So The White World And Mode 3 Keep Their Fork Objects
        // Active.
        Assert.True(lj_level.LJ_Fork_Color.activeSelf);
        Assert.True(lj_level.LJ_Fork_Mode3.activeSelf);
        // Mode3.txt Holding 300 Lights Star Count Object 1 But Not 2.
        Assert.True(lj_level.LJ_Mode3_StarCount_GO[1].activeSelf);
        Assert.False(lj_level.LJ_Mode3_StarCount_GO[2].activeSelf);
        Assert.Equal(Color.white, lj_level.LJ_TXT_Level[0].color);
    }

    [Fact]
    public void LJ_Chapter_Choice_Test()
    {
        LJ_ToMap_FUN();
        // Chapter 2 Is Locked With This Save; The Following Touch At 0 4 Opens The Upgrade Dialog
        // Instead.
        LJ_Play_FUN("touch -4 4");
        Assert.Equal("Black chapter 2 is locked.", LJ_Warning_FUN());
        LJ_Play_FUN("touch 0 4");
        Assert.True(LJ_Menu_FUN<LJ_GUI_FingerTouch>().LJ_Update_GO.activeSelf);

        Engine.Start("Logo");
        // With Every Chapter 1 Digit At 4, Chapter 2 Opens: Names Run From 2 - 1 To 2 - 10 And
        // Only 2 - 1 Lacks The Fork Object.
        LJ_Save_FUN("Chapter_1_1.txt", "4444444444");
        LJ_Play_FUN("wait 3.1", "touch 0 -3", "touch -4 4");
        Assert.Equal("2 - 1", LJ_Menu_FUN<LJ_GUI_FingerTouch>().LJ_LevelName_TM[0].text);
        Assert.Equal("2 - 10", LJ_Menu_FUN<LJ_GUI_FingerTouch>().LJ_LevelName_TM[9].text);
        Assert.False(LJ_Menu_FUN<LJ_MainPage_Level>().LJ_Fork_Level[0].activeSelf);
        Assert.True(LJ_Menu_FUN<LJ_MainPage_Level>().LJ_Fork_Level[1].activeSelf);
    }

    [Fact]
    public void LJ_Color_Switch_Test()
    {
        LJ_ToMap_FUN();
        // Touching The Color Switch Before Clearing 1 - 10 Gives A Warning And Leaves The Map
        // Black.
        LJ_Play_FUN("touch 8 -4");
        Assert.Equal("Clear 1 - 10 to open the white world.", LJ_Warning_FUN());

        Engine.Start("Logo");
        LJ_Save_FUN("Chapter_1_1.txt", "4444444444");
        LJ_Save_FUN("Chapter_2_1.txt", "1000000000");
        LJ_Play_FUN("wait 3.1", "touch 0 -3", "touch -4 4", "touch 8 -4");
        LJ_GUI_FingerTouch lj_touch = LJ_Menu_FUN<LJ_GUI_FingerTouch>();
        // The Map Was On Chapter 2 Before The Switch, Yet The White World Opens At Chapter 1 With
        // Mode And Save Mode Both 1.
        Assert.Equal(1, LJ_SaveData_FUN().LJ_NowMode);
        Assert.Equal(1, LJ_SaveData_FUN().LJ_Save_Mode);
        Assert.Equal(1, LJ_SaveData_FUN().LJ_NowTargetChapter);
        Assert.Equal("LJ_Map_White", lj_touch.LJ_GUI_Page_Level_GO.renderer.material.mainTexture.name);
        Assert.Equal(Color.black, lj_touch.LJ_LevelName_TM[0].color);
        // A Second Touch On The Switch Returns To Mode 0 And The Black Map.
        LJ_Play_FUN("touch 8 -4");
        Assert.Equal(0, LJ_SaveData_FUN().LJ_NowMode);
        Assert.Equal("LJ_Map_Black", lj_touch.LJ_GUI_Page_Level_GO.renderer.material.mainTexture.name);
    }

    [Fact]
    public void LJ_Level_Choice_Test()
    {
        Engine.Start("Logo");
        LJ_Save_FUN("Chapter_1_1.txt", "3100000000");
        // Level Buttons Sit 2 Units Apart From x = -9, So -9 Is Level 1, -7 Level 2 And -5 Level
        // 3, As The Warnings Here And Below Show.
        LJ_Play_FUN("wait 3.1", "touch 0 -3", "touch -9 0");
        LJ_GUI_FingerTouch lj_touch = LJ_Menu_FUN<LJ_GUI_FingerTouch>();
        Assert.True(lj_touch.LJ_GUI_Page_SelectPage_GO.activeSelf);
        Assert.Equal("1 - 1", lj_touch.LJ_Show_Level_TM.text);
        Assert.True(lj_touch.LJ_SelectPage_Star_GO[1].activeSelf);
        Assert.False(lj_touch.LJ_SelectPage_Star_GO[2].activeSelf);
        // Touching The Centre Closes The Select Page, After Which The Level 3 Button Answers With
        // A Lock Warning.
        LJ_Play_FUN("touch 0 0", "touch -5 0");
        Assert.False(lj_touch.LJ_GUI_Page_SelectPage_GO.activeSelf);
        Assert.Equal("Black 1 - 3 is locked.", LJ_Warning_FUN());
    }

    //The Free Edition: Upgrade Dialog Past Its Limits
    [Fact]
    public void LJ_Free_Edition_Test()
    {
        Engine.Start("Logo");
        LJ_Save_FUN("Chapter_1_1.txt", "4444444444");
        LJ_Save_FUN("Chapter_1_2.txt", "1111111111");
        LJ_Save_FUN("Chapter_2_1.txt", "1000000000");
        // By The 2-Unit Spacing, x = -1 Is Level 5, So Chapter 2 Shows 2 - 5.
        LJ_Play_FUN("wait 3.1", "touch 0 -3", "touch -4 4", "touch -1 0");
        LJ_GUI_FingerTouch lj_touch = LJ_Menu_FUN<LJ_GUI_FingerTouch>();
        Assert.Equal("2 - 5", lj_touch.LJ_Show_Level_TM.text);
        // x = 1 Is Level 6; Its Digit Is 1 In Chapter_1_2, Yet It Opens The Upgrade Dialog And
        // Closes The Select Page.
        LJ_Play_FUN("touch 0 0", "touch 1 0");
        Assert.True(lj_touch.LJ_Update_GO.activeSelf);
        Assert.False(lj_touch.LJ_GUI_Page_SelectPage_GO.activeSelf);
        // After Escape Closes The Dialog, Touching 8 4 Opens It Again.
        LJ_Play_FUN("key Escape", "touch 8 4");
        Assert.True(lj_touch.LJ_Update_GO.activeSelf);
        // In The White World, Touching Chapter 2 Also Opens The Upgrade Dialog And The Target
        // Chapter Stays 1.
        LJ_Play_FUN("key Escape", "touch 8 -4", "touch -4 4");
        Assert.True(lj_touch.LJ_Update_GO.activeSelf);
        Assert.Equal(1, LJ_SaveData_FUN().LJ_NowTargetChapter);
    }

    [Fact]
    public void LJ_Stories_Test()
    {
        LJ_ToMap_FUN();
        LJ_GUI_FingerTouch lj_touch = LJ_Menu_FUN<LJ_GUI_FingerTouch>();
        // On The Select Page, -4 -3 Is The Black Story Button And 0 -3 The White One; Both Are
        // Locked With No Save.
        LJ_Play_FUN("touch -9 0", "touch -4 -3");
        Assert.Equal("The black story of 1 - 1 is locked.", LJ_Warning_FUN());
        LJ_Play_FUN("touch 0 -3");
        Assert.Equal("The white story of 1 - 1 is locked.", LJ_Warning_FUN());
        Assert.False(lj_touch.LJ_GUI_Page_Story_GO.activeSelf);
        LJ_Play_FUN("touch 0 0");
        Assert.False(lj_touch.LJ_Fork_Story[0].activeSelf);

        Engine.Start("Logo");
        // A Digit Of 2 For Level 1 Is Enough To Open Its Black Story.
        LJ_Save_FUN("Chapter_1_1.txt", "2100000000");
        LJ_Play_FUN("wait 3.1", "touch 0 -3", "touch -9 0", "touch -4 -3");
        lj_touch = LJ_Menu_FUN<LJ_GUI_FingerTouch>();
        Assert.True(lj_touch.LJ_GUI_Page_Story_GO.activeSelf);
        Assert.Equal("Story 1 - 1 - Black", lj_touch.LJ_Story_Name_TM.text);
        Assert.Equal("The black story of 1 - 1.", lj_touch.LJ_Story_Content_TM.text);
        // Closing The Story Returns To The Select Page, Not To The Map.
        LJ_Play_FUN("touch 0 0");
        Assert.False(lj_touch.LJ_GUI_Page_Story_GO.activeSelf);
        Assert.True(lj_touch.LJ_GUI_Page_SelectPage_GO.activeSelf);
    }

    [Fact]
    public void LJ_Mode3_Choice_Test()
    {
        LJ_ToMap_FUN();
        // The Mode 3 Button Warns Until Chapter 1 Is Cleared In Both Colors.
        LJ_Play_FUN("touch -8 -4");
        Assert.Equal("Clear 1 - 10 black and white.", LJ_Warning_FUN());

        Engine.Start("Logo");
        LJ_Save_FUN("Chapter_1_1.txt", "4444444444");
        // Chapter_1_1 Full, Chapter_2_1 Ending In 2 And Mode3.txt At 300 Open Mode 3 At Level 1 -
        // 11.
        LJ_Save_FUN("Chapter_2_1.txt", "1000000002");
        LJ_Save_FUN("Mode3.txt", "300");
        LJ_Play_FUN("wait 3.1", "touch 0 -3", "touch -8 -4");
        LJ_GUI_FingerTouch lj_touch = LJ_Menu_FUN<LJ_GUI_FingerTouch>();
        Assert.Equal(3, LJ_SaveData_FUN().LJ_NowMode);
        Assert.Equal("1 - 11", lj_touch.LJ_Show_Level_TM.text);
        Assert.True(lj_touch.LJ_SelectPage_Star_GO[1].activeSelf);
        Assert.False(lj_touch.LJ_SelectPage_Star_GO[2].activeSelf);
        LJ_Play_FUN("touch -4 -3");
        Assert.Equal("The black story of 1 - 11 is locked.", LJ_Warning_FUN());
        Assert.False(lj_touch.LJ_GUI_Page_Story_GO.activeSelf);

        //Back From A Chapter 3 Level: The Upgrade
        Engine.Start("Logo");
        LJ_Save_FUN("Chapter_1_3.txt", "4444444444");
        LJ_Save_FUN("Chapter_2_3.txt", "1000000002");
        // The 0.1 s Wait Comes First So The LJ_SaveData Object Can Be Found; The Values Set On It
        // Then Reach Main, Which Comes Up As If Back From A Chapter 3 Level.
        LJ_Play_FUN("wait 0.1");
        LJ_SaveData_FUN().LJ_Return = true;
        LJ_SaveData_FUN().LJ_NowTargetChapter = 3;
        LJ_Play_FUN("wait 3.1", "touch -8 -4");
        // From Chapter 3 The Mode 3 Button Opens The Upgrade Dialog And Mode Stays 0.
        Assert.True(LJ_Menu_FUN<LJ_GUI_FingerTouch>().LJ_Update_GO.activeSelf);
        Assert.Equal(0, LJ_SaveData_FUN().LJ_NowMode);
    }

    [Fact]
    public void LJ_Start_Level_Test()
    {
        LJ_ToMap_FUN();
        // With Player.txt Deleted, Starting A Level Writes It Again With 3 Lives.
        File.Delete(Path.Combine(Application.persistentDataPath, "Player.txt"));
        LJ_Play_FUN("touch -9 0", "touch 4 -3");
        Assert.True(LJ_Menu_FUN<LJ_GUI_FingerTouch>().LJ_Effect_Loading_GO.activeSelf);
        // At The Start Touch The Camera Turns Black, The Sound Is Muted And LJ_Return Is Set.
        Assert.Equal(Color.black, Camera.main.backgroundColor);
        Assert.Equal("3", LJ_Read_FUN("Player.txt").Split('\n')[0]);
        Assert.True(LJ_SaveData_FUN().LJ_Return);
        Assert.Equal(0f, LJ_Find_FUN<AudioSource>("LJ_Sound").volume);
        // The Level Scene Is Not Yet Loaded At 0.9 s And Is Loaded By 1.1 s.
        LJ_Play_FUN("wait 0.9");
        Assert.Equal("Main", Application.loadedLevelName);
        LJ_Play_FUN("wait 0.2");
        Assert.Equal("BlackWHite", Application.loadedLevelName);
    }

    //Key A: Level Shortcut, Key S: Mode 3
    [Fact]
    public void LJ_Start_Keys_Test()
    {
        LJ_ToMap_FUN();
        // Key A Loads The Level Scene With Target Level 11; Key S Loads It In Mode 3 With The Mode
        // 3 Level Object.
        LJ_Play_FUN("key A", "wait 1.1");
        Assert.Equal("BlackWHite", Application.loadedLevelName);
        Assert.Equal(11, LJ_SaveData_FUN().LJ_NowTargetLevel);
        LJ_ToMode3_FUN();
        Assert.Equal("BlackWHite", Application.loadedLevelName);
        Assert.Equal(3, LJ_SaveData_FUN().LJ_NowMode);
        Assert.NotNull(GameObject.Find("LJ_Level_Mode3(Clone)"));
    }

    //Entering A Level Costs A Life, Kept By The Save At The Return; None Left: Start Shows The Next Life's Time
    [Fact]
    public void LJ_Lives_Spent_Test()
    {
        // One Life, Saved Just Now, With 0 s To The Next.
        LJ_SavePlayer_FUN(1, 0, 0);
        LJ_ToLevel_FUN();
        Assert.Equal(0, LJ_SaveData_FUN().LJ_Player_SaveLife);
        // As LJ_Sound_Test Shows By Its Win Sound, Holding Right 300 Wins Level 1 - 1; The Centre
        // Touch Then Returns To Main.
        LJ_Play_FUN("key RightArrow 300", "wait 4", "touch 0 0", "wait 0.1");
        Assert.Equal("0", LJ_Menu_FUN<LJ_MainPage_HPTimer>().LJ_PlayerHP[0].text);
        Assert.Equal("0", LJ_Read_FUN("Player.txt").Split('\n')[0]);
        // With 0 Lives, Start Shows A Warning Carrying The Countdown Text And Main Stays Loaded
        // Past 1.1 s.
        LJ_Play_FUN("touch -9 0", "touch 4 -3");
        Assert.Equal("A new life in " + LJ_Menu_FUN<LJ_MainPage_HPTimer>().LJ_PlayerAddHPTime.text + " seconds.", LJ_Warning_FUN());
        LJ_Play_FUN("wait 1.1");
        Assert.Equal("Main", Application.loadedLevelName);

        //The Shortcut Still Enters, Never Below 0
        LJ_Play_FUN("key A", "wait 1.1");
        Assert.Equal("BlackWHite", Application.loadedLevelName);
        Assert.Equal(0, LJ_SaveData_FUN().LJ_Player_SaveLife);
    }

    [Fact]
    public void LJ_Menu_Dialogs_Test()
    {
        LJ_ToMap_FUN();
        LJ_GUI_FingerTouch lj_touch = LJ_Menu_FUN<LJ_GUI_FingerTouch>();
        // Escape Toggles The Pause And Quit Dialog; Touching -2 0 In It Closes It.
        LJ_Play_FUN("key Escape");
        Assert.True(lj_touch.LJ_PauseQuit_GO.activeSelf);
        LJ_Play_FUN("key Escape");
        Assert.False(lj_touch.LJ_PauseQuit_GO.activeSelf);
        LJ_Play_FUN("key Escape", "touch -2 0");
        Assert.False(lj_touch.LJ_PauseQuit_GO.activeSelf);

        // In The Upgrade Dialog, -2 0 Prints An OpenURL Line And 2 0 Closes It; Escape Also Closes
        // It Without Opening The Pause Dialog.
        LJ_Play_FUN("touch 0 4", "touch -2 0");
        Assert.Contains("OpenURL: https://play.google.com/store/apps/details?id=com.example.fullgame", LJ_Output.ToString());
        LJ_Play_FUN("touch 2 0");
        Assert.False(lj_touch.LJ_Update_GO.activeSelf);
        LJ_Play_FUN("touch 0 4", "key Escape");
        Assert.False(lj_touch.LJ_Update_GO.activeSelf);
        Assert.False(lj_touch.LJ_PauseQuit_GO.activeSelf);

        // Quitting From The Dialog With Player.txt Deleted Writes It Again With 3 Lives And Turns
        // The Quit Title Yellow.
        File.Delete(Path.Combine(Application.persistentDataPath, "Player.txt"));
        LJ_Play_FUN("key Escape", "touch 2 0");
        Assert.True(Application.isQuitting);
        Assert.Equal(Color.yellow, lj_touch.LJ_PauseQuit_Title_Quit_GO[2].renderer.material.color);
        Assert.Equal("3", LJ_Read_FUN("Player.txt").Split('\n')[0]);
    }

    [Fact]
    public void LJ_Touch_Effect_Test()
    {
        LJ_ToMap_FUN();
        Assert.Null(GameObject.Find("LJ_MouseTouchEffect(Clone)"));
        // The Mark Appears At The Touch Point, Grows Within 0.1 s And Is Gone By 0.25 s.
        LJ_Play_FUN("touch 3 -2");
        Transform lj_mark = GameObject.Find("LJ_MouseTouchEffect(Clone)").transform;
        Assert.Equal(new Vector3(3, -2, 0), lj_mark.position);
        float lj_scale = lj_mark.localScale.x;
        LJ_Play_FUN("wait 0.1");
        Assert.True(lj_mark.localScale.x > lj_scale);
        LJ_Play_FUN("wait 0.15");
        Assert.Null(GameObject.Find("LJ_MouseTouchEffect(Clone)"));
    }

    [Fact]
    public void LJ_Warnings_Test()
    {
        LJ_ToMap_FUN();
        // A Warning Is Still Shown At 2.9 s, Hidden By 3.1 s, And Its Text Is Then Emptied.
        LJ_Play_FUN("touch -7 0");
        Assert.Equal("Black 1 - 2 is locked.", LJ_Warning_FUN());
        LJ_Play_FUN("wait 2.9");
        Assert.NotNull(LJ_Warning_FUN());
        LJ_Play_FUN("wait 0.2");
        Assert.Null(LJ_Warning_FUN());
        Assert.Equal("", LJ_Menu_FUN<LJ_WarningSystem>().LJ_TXT_Warning_TM.text);
        // A Touch On An Empty Spot Hides A Fresh Warning At Once.
        LJ_Play_FUN("touch -7 0", "touch 3 -2");
        Assert.Null(LJ_Warning_FUN());
    }

    //The Text Of Each Event By Mode And Chapter
    [Fact]
    public void LJ_Warning_Texts_Test()
    {
        LJ_ToMap_FUN();
        LJ_WarningSystem lj_warning = LJ_Menu_FUN<LJ_WarningSystem>();
        LJ_SaveData lj_save = LJ_SaveData_FUN();
        // The Text Is Built From The Current Mode And Target Chapter, So Changing Them Changes The
        // Next Message Without Any Touch.
        lj_save.LJ_NowTargetChapter = 2;
        lj_warning.LJ_SettingAndShow_FUN("mode3", 1);
        Assert.Equal("Clear 2 - 10 black and white.", LJ_Warning_FUN());
        lj_warning.LJ_SettingAndShow_FUN("level", 4);
        Assert.Equal("Black 2 - 4 is locked.", LJ_Warning_FUN());
        lj_save.LJ_NowMode = 1;
        lj_warning.LJ_SettingAndShow_FUN("level", 4);
        Assert.Equal("White 2 - 4 is locked.", LJ_Warning_FUN());
        // The Key 'chpater' Yields The Chapter Text, Colored By Mode 1.
        lj_warning.LJ_SettingAndShow_FUN("chpater", 5);
        Assert.Equal("White chapter 5 is locked.", LJ_Warning_FUN());
        // The Story Text Takes The Level From The Select Page Label, Not From The Target Chapter.
        lj_warning.LJ_TXT_SelectPage_Level_TM.text = "2 - 4";
        lj_warning.LJ_SettingAndShow_FUN("story", 1);
        Assert.Equal("The white story of 2 - 4 is locked.", LJ_Warning_FUN());
        lj_warning.LJ_SettingAndShow_FUN("EnterLevel", 0);
        Assert.Equal("A new life in " + LJ_Menu_FUN<LJ_MainPage_HPTimer>().LJ_PlayerAddHPTime.text + " seconds.", LJ_Warning_FUN());
    }

    [Fact]
    public void LJ_Back_To_Map_Test()
    {
        Engine.Start("Logo");
        LJ_Save_FUN("Chapter_1_1.txt", "4444444444");
        // From A Fresh Save: Open Chapter 2, Start 2 - 1, Win It, Then Touch To Return.
        LJ_Play_FUN("wait 3.1", "touch 0 -3", "touch -4 4", "touch -9 0", "touch 4 -3", "wait 1.1", "key RightArrow 300", "wait 4", "touch 0 0", "wait 0.1");
        Assert.Equal("Main", Application.loadedLevelName);
        LJ_GUI_FingerTouch lj_touch = LJ_Menu_FUN<LJ_GUI_FingerTouch>();
        // The Return Lands On The Chapter 2 Map, Not The Title, With 2 - 2 Now Open.
        Assert.False(lj_touch.LJ_GUI_Page_Main_GO.activeSelf);
        Assert.True(lj_touch.LJ_GUI_Page_Level_GO.activeSelf);
        Assert.Equal("2 - 1", lj_touch.LJ_LevelName_TM[0].text);
        Assert.False(LJ_Menu_FUN<LJ_MainPage_Level>().LJ_Fork_Level[1].activeSelf);
        // The Win Wrote 4 For Level 1 And Opened Level 2 With 1; Player.txt Ends At 2 After One
        // Entry.
        Assert.Equal("4100000000", LJ_Read_FUN("Chapter_1_2.txt"));
        Assert.Equal("2", LJ_Read_FUN("Player.txt").Split('\n')[0]);
    }

    [Fact]
    public void LJ_Sound_Test()
    {
        LJ_ToLevel_FUN();
        // Left For 55 Leads To The Dead Sound, Right For 300 To The Win Sound; Main Music Is One
        // Of Two Clips.
        LJ_Play_FUN("key LeftArrow 55", "key RightArrow 300", "wait 2");
        Assert.Matches("Sound: play LJ_BGM_Main_[12] ", LJ_Output.ToString());
        Assert.Contains("Sound: play LJ_BGM_Level ", LJ_Output.ToString());
        Assert.Contains("Sound: play once LJ_Sound_Dead", LJ_Output.ToString());
        Assert.Contains("Sound: play once LJ_Sound_Win12", LJ_Output.ToString());
        // This Is Not A Mode 3 Level, So Only The Win12 Clip May Play.
        Assert.DoesNotContain("LJ_Sound_Win3", LJ_Output.ToString());
    }

    [Fact]
    public void LJ_Map_Arrow_Test()
    {
        LJ_ToMap_FUN();
        Transform lj_arrow = GameObject.Find("LJ_GUI_Map_Arrow").transform;
        // The Minimum Starts At 9 And The Maximum At 0, Past Any Expected Scale, So The First
        // Frame Sets Both; 70 Frames Then Catch The Pulse Between About 0.4 And 2.5.
        float lj_min = 9, lj_max = 0;
        for (int i = 0; i < 70; i++)
        {
            Engine.Frame();
            lj_min = System.Math.Min(lj_min, lj_arrow.localScale.x);
            lj_max = System.Math.Max(lj_max, lj_arrow.localScale.x);
        }
        Assert.InRange(lj_min, 0.39f, 0.5f);
        Assert.InRange(lj_max, 2.4f, 2.51f);
        Assert.Equal(-9f, lj_arrow.localPosition.z);
    }
}
