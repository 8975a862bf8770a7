/*
 * Builds the three scenes Logo, Main and BlackWHite in code instead of loading them.
 * LJ_Register_FUN passes one builder method per scene name to Application.RegisterScene. Each
 * builder makes a camera and the scene's script components, then creates boxes, buttons, marks and
 * texts and wires them into those components' public fields. Every box, button and mark goes
 * through LJ_Box_FUN, so position, scale, collider kind and texture name are decided in one place.
 * Objects meant only as templates are put under an inactive LJ_Prefabs object, and the builders
 * share no state with each other.
 */
using UnityEngine;

/// <summary>
/// LJ_Example_Scene.cs : Builds The Scenes Logo, Main And BlackWHite That The Scripts Expect.
/// No Unity Scene Can Be Had Here: Art Is Named Placeholders, Text Short Placeholders.
/// </summary>
public static class LJ_Example_Scene
{
    public static void LJ_Register_FUN()
    {
        // The builders are passed as method groups, so nothing is built here; each one runs only
        // when it is called through this registration.
        Application.RegisterScene("Logo", LJ_Logo_FUN);
        Application.RegisterScene("Main", LJ_Main_FUN);
        Application.RegisterScene("BlackWHite", LJ_BlackWHite_FUN);
    }//LJ_Register_FUN() ---------

    //Logo : Splash And Save Data
    //.........
    private static void LJ_Logo_FUN()
    {
        // Every scene's camera sits at z -10, so the page boxes placed at z 0.5, -2, -4, -6, -8
        // and -9 stack between it and the z 0 content, the more negative ones nearer the camera.
        LJ_Camera_FUN("Main Camera", null, -10);
        // The logo is an 8 by 4 box with no collider (kind 0) whose material shows the texture
        // named LJ_EvvidorLogo.
        GameObject lj_logo = LJ_Box_FUN("LJ_EvvidorLogo", null, 0, 0, 0, 8, 4, 0, "LJ_EvvidorLogo");
        // Logo_Main sits alone on its own object and gets the logo only through this field.
        new GameObject("Logo_Main").AddComponent<Logo_Main>().LJ_EvvidorLogo_GO = lj_logo;

        GameObject lj_save = new GameObject("LJ_SaveData");//Kept Through Scene Changes
        // Both save components are given the same LJ_SaveDataToTxt instance, which sits on the
        // same object as they do.
        LJ_SaveDataToTxt lj_txt = lj_save.AddComponent<LJ_SaveDataToTxt>();
        lj_save.AddComponent<LJ_SaveData>().LJ_SaveDataToTxt_CS = lj_txt;
        lj_save.AddComponent<LJ_SaveData_Level>().LJ_SaveDataToTxt_CS = lj_txt;
    }//LJ_Logo_FUN() ---------

    //Main : Title, Level Map, Select Page, Story, Dialogs
    //.........
    private static void LJ_Main_FUN()
    {
        LJ_Camera_FUN("Main Camera", null, -10);
        // The true flag marks this sound object as the main-page one, unlike the level scene,
        // which passes false.
        LJ_Sound_FUN("LJ_BGM_Main_1", "LJ_BGM_Main_2", true);

        // All five menu scripts share the LJ_Menu object. The fields set below link touch to
        // warning and level, main to touch, and warning to the HP timer.
        GameObject lj_menu = new GameObject("LJ_Menu");
        LJ_GUI_FingerTouch lj_touch = lj_menu.AddComponent<LJ_GUI_FingerTouch>();//Its Start Sets The Chapter
        LJ_MainPage_Level lj_level = lj_menu.AddComponent<LJ_MainPage_Level>();
        LJ_MainPage_Main lj_main = lj_menu.AddComponent<LJ_MainPage_Main>();
        LJ_MainPage_HPTimer lj_hp = lj_menu.AddComponent<LJ_MainPage_HPTimer>();
        LJ_WarningSystem lj_warning = lj_menu.AddComponent<LJ_WarningSystem>();
        lj_touch.LJ_IsFreeVersion = true;//The Free Edition
        lj_touch.LJ_WarningSystem_CS = lj_warning;
        lj_touch.LJ_MainPage_Level_CS = lj_level;
        lj_main.LJ_GUI_FingerTouch_CS = lj_touch;
        lj_warning.LJ_MainPage_HPTimer_CS = lj_hp;

        //Title Page
        lj_touch.LJ_GUI_Page_Main_GO = LJ_Box_FUN("LJ_GUI_Page_Main", null, 0, 0, 0, 20, 12, 0, "LJ_Title");
        // The Touch text is a child of the title page, so it is only active in the hierarchy while
        // the page is.
        lj_main.LJ_TXT_Touch = LJ_Text_FUN("LJ_TXT_Touch", lj_touch.LJ_GUI_Page_Main_GO, 0, -3, "Touch");
        // The select page sits at z 0.5, behind the title at z 0 as seen from the camera at -10,
        // and starts inactive.
        lj_touch.LJ_GUI_Page_Select_GO = LJ_Box_FUN("LJ_GUI_Page_Select", null, 0, 0, 0.5f, 20, 12, 0, "LJ_Select");
        lj_touch.LJ_GUI_Page_Select_GO.SetActive(false);

        //Level Map
        GameObject lj_map = LJ_Box_FUN("LJ_GUI_Page_Level", null, 0, 0, 1, 20, 12, 0, null);
        // The map box is made with no texture and starts hidden; it is given the first texture of
        // the black and white pair just below.
        lj_map.SetActive(false);
        lj_touch.LJ_GUI_Page_Level_GO = lj_map;
        // Index 0 is the black map and index 1 the white one, and the map starts on index 0.
        lj_touch.LJ_NowMode_Texture = new Texture[] { new Texture("LJ_Map_Black"), new Texture("LJ_Map_White") };
        lj_map.renderer.material.mainTexture = lj_touch.LJ_NowMode_Texture[0];
        // One array of 10 TextMeshes is shared by the touch and level scripts, so an entry filled
        // through either field is seen by both.
        lj_touch.LJ_LevelName_TM = lj_level.LJ_TXT_Level = new TextMesh[10];
        lj_level.LJ_Fork_Level = new GameObject[10];
        lj_level.LJ_NewStar_Level = new GameObject[10];
        // There are 30 star slots, three per level: level i (0-based) owns entries i*3 to i*3+2.
        lj_level.LJ_StarCount_GO = new GameObject[30];
        for (int i = 0; i < 10; i++)
        {//Levels 1 ~ 10
            // The level buttons run from x -9 to 9 in steps of 2: i 0 gives -9 and i 9 gives 9.
            float x = -9 + 2 * i;
            // The button name carries the 1-based level number, for example Touch_Level_3 for i 2.
            // The TextMesh added to that button is what the shared name array holds.
            lj_level.LJ_TXT_Level[i] = LJ_Button_FUN("Touch_Level_" + (i + 1), lj_map, x, 0).AddComponent<TextMesh>();
            lj_level.LJ_Fork_Level[i] = LJ_Mark_FUN("LJ_Fork_Level_" + (i + 1), lj_map, x, 0);
            // The fork mark sits on the button itself, and the new-star mark sits one unit above
            // it.
            lj_level.LJ_NewStar_Level[i] = LJ_Mark_FUN("LJ_NewStar_Level_" + (i + 1), lj_map, x, 1);
            for (int j = 0; j < 3; j++)
            {
                // For level 3 (i 2, x -5), the stars fill entries 6, 7 and 8 at x -5.5, -5 and
                // -4.5, one unit below the button.
                lj_level.LJ_StarCount_GO[i * 3 + j] = LJ_Mark_FUN("LJ_StarCount_" + (i + 1) + "_" + (j + 1), lj_map, x - 0.5f + 0.5f * j, -1);
            }
        }
        lj_level.LJ_Fork_Chapter = new GameObject[5];
        lj_level.LJ_NewStar_Chapter = new GameObject[4];
        for (int i = 0; i < 5; i++)
        {//Chapters 1 ~ 5
            // The chapter buttons sit at x -8, -4, 0, 4 and 8 on row y 4, labelled Chapter 1 to
            // Chapter 5. Their TextMeshes are not kept in any field.
            LJ_Button_FUN("Touch_Chapter_" + (i + 1), lj_map, -8 + 4 * i, 4).AddComponent<TextMesh>().text = "Chapter " + (i + 1);
            lj_level.LJ_Fork_Chapter[i] = LJ_Mark_FUN("LJ_Fork_Chapter_" + (i + 1), lj_map, -8 + 4 * i, 4);
            // LJ_NewStar_Chapter has only 4 slots, so the i < 4 guard leaves chapter 5 without a
            // new-star mark and keeps the index in range.
            if (i < 4) lj_level.LJ_NewStar_Chapter[i] = LJ_Mark_FUN("LJ_NewStar_Chapter_" + (i + 1), lj_map, -8 + 4 * i, 5);
        }
        // The ChangeColor button sits bottom right at (8, -4), with its fork on it and its new
        // star one unit up. The Mode3 button mirrors it at (-8, -4).
        LJ_Button_FUN("Touch_ChangeColor", lj_map, 8, -4);
        lj_level.LJ_Fork_Color = LJ_Mark_FUN("LJ_Fork_Color", lj_map, 8, -4);
        lj_level.LJ_NewStar_Color = LJ_Mark_FUN("LJ_NewStar_Color", lj_map, 8, -3);
        LJ_Button_FUN("Touch_Mode3", lj_map, -8, -4);
        lj_level.LJ_Fork_Mode3 = LJ_Mark_FUN("LJ_Fork_Mode3", lj_map, -8, -4);
        // The Mode3 effect mark is one unit right of and one unit above the Mode3 button.
        lj_level.LJ_Mode3_Effect = LJ_Mark_FUN("LJ_Mode3_Effect", lj_map, -7, -3);
        lj_level.LJ_NewStar_Mode3 = LJ_Mark_FUN("LJ_NewStar_Mode3", lj_map, -8, -3);
        lj_level.LJ_Mode3_StarCount_GO = new GameObject[3];
        for (int j = 0; j < 3; j++)
        {
            // The three Mode3 stars sit at x -8.5, -8 and -7.5 on row y -5, one unit below the
            // Mode3 button.
            lj_level.LJ_Mode3_StarCount_GO[j] = LJ_Mark_FUN("LJ_Mode3_StarCount_" + (j + 1), lj_map, -8.5f + 0.5f * j, -5);
        }
        // HP and stars each get two TextMeshes at the same spot, (-6, 5.5) and (3, 5.5), and all
        // four start empty.
        lj_hp.LJ_PlayerHP = new TextMesh[] { LJ_Text_FUN("LJ_PlayerHP", lj_map, -6, 5.5f, ""), LJ_Text_FUN("LJ_PlayerHP_2", lj_map, -6, 5.5f, "") };
        lj_hp.LJ_PlayerAddHPTime = LJ_Text_FUN("LJ_PlayerAddHPTime", lj_map, -3, 5.5f, "");
        lj_hp.LJ_PlayerStar = new TextMesh[] { LJ_Text_FUN("LJ_PlayerStar", lj_map, 3, 5.5f, ""), LJ_Text_FUN("LJ_PlayerStar_2", lj_map, 3, 5.5f, "") };
        // The arrow mark starts at the map centre and gets its own mover component.
        LJ_Mark_FUN("LJ_GUI_Map_Arrow", lj_map, 0, 0).AddComponent<LJ_GUI_Map_ArrowMove>();

        //Select Page
        GameObject lj_select = LJ_Box_FUN("GUI_Page_SelectPage", null, 0, 0, -2, 20, 12, 2, "LJ_SelectPage");
        // The page is tagged with its own name. Kind 2 makes it a trigger, and z -2 puts it in
        // front of the map at z 1.
        lj_select.tag = "GUI_Page_SelectPage";
        lj_select.SetActive(false);
        lj_touch.LJ_GUI_Page_SelectPage_GO = lj_select;
        // The single level caption on the select page is shared by the touch and warning scripts.
        lj_touch.LJ_Show_Level_TM = lj_warning.LJ_TXT_SelectPage_Level_TM = LJ_Text_FUN("LJ_Show_Level", lj_select, 0, 2, "");
        LJ_Button_FUN("Button_Story_One", lj_select, -4, -3);
        LJ_Button_FUN("Button_Story_Two", lj_select, 0, -3);
        LJ_Button_FUN("Button_GameStart", lj_select, 4, -3);
        // Only the two story buttons get fork marks; Button_GameStart has none.
        lj_touch.LJ_Fork_Story = new GameObject[] { LJ_Mark_FUN("LJ_Fork_Story_One", lj_select, -4, -3), LJ_Mark_FUN("LJ_Fork_Story_Two", lj_select, 0, -3) };
        lj_touch.LJ_SelectPage_Star_GO = new GameObject[3];
        for (int j = 0; j < 3; j++)
        {
            // The three select-page stars sit at x -1, 0 and 1 on row y 0.
            lj_touch.LJ_SelectPage_Star_GO[j] = LJ_Mark_FUN("LJ_SelectPage_Star_" + (j + 1), lj_select, -1 + j, 0);
        }

        //Story Page
        GameObject lj_story = LJ_Box_FUN("GUI_Page_Story", null, 0, 0, -4, 20, 12, 2, "LJ_Story");
        lj_story.tag = "GUI_Page_Story";
        lj_story.SetActive(false);
        lj_touch.LJ_GUI_Page_Story_GO = lj_story;
        // The story name and content texts are children of the story page, at y 3 and y 0.
        lj_touch.LJ_Story_Name_TM = LJ_Text_FUN("LJ_Story_Name", lj_story, 0, 3, "");
        lj_touch.LJ_Story_Content_TM = LJ_Text_FUN("LJ_Story_Content", lj_story, 0, 0, "");
        // Index 0 holds the black suffix and index 1 the white one.
        lj_touch.LJ_Story_Name_UpDown = new string[] { " - Black", " - White" };
        // The 40 story entries are ordered chapter first: i 0 to 9 is chapter 1, and so on.
        lj_touch.LJ_Show_StoryName = new string[40];
        lj_touch.LJ_Story_Content_B = new string[40];
        lj_touch.LJ_Story_Content_W = new string[40];
        for (int i = 0; i < 40; i++)
        {
            // For i 23, 23 / 10 + 1 gives 3 and 23 % 10 + 1 gives 4, so the number is "3 - 4".
            string lj_number = (i / 10 + 1) + " - " + (i % 10 + 1);
            lj_touch.LJ_Show_StoryName[i] = "Story " + lj_number;
            lj_touch.LJ_Story_Content_B[i] = "The black story of " + lj_number + ".";
            lj_touch.LJ_Story_Content_W[i] = "The white story of " + lj_number + ".";
        }

        //Pause And Upgrade Dialogs
        lj_touch.LJ_PauseQuit_GO = lj_main.LJ_PauseQuit_GO = LJ_Pause_FUN(null, 0, -6);
        // One hidden pause dialog at z -6 is shared by the touch and main scripts; only the touch
        // script receives its three title marks.
        lj_touch.LJ_PauseQuit_Title_Quit_GO = LJ_Titles_FUN(lj_touch.LJ_PauseQuit_GO);
        // The upgrade dialog shares the pause dialog's z of -6, starts hidden, and is held by the
        // touch, main and warning scripts.
        GameObject lj_update = LJ_Box_FUN("LJ_Update", null, 0, 0, -6, 12, 8, 2, "LJ_Update");
        lj_update.SetActive(false);
        lj_touch.LJ_Update_GO = lj_main.LJ_Update_GO = lj_warning.LJ_Update_GO = lj_update;
        LJ_Button_FUN("Update_Button_Enter", lj_update, -2, 0);
        LJ_Button_FUN("Update_Button_Back", lj_update, 2, 0);

        //Warning
        lj_warning.LJ_GUI_Warning_GO = LJ_Box_FUN("LJ_GUI_Warning", null, 0, 0, -8, 12, 2, 0, "LJ_Warning");
        // Both warning texts are children of the warning box at z -8, so they hide and show with
        // it.
        lj_warning.LJ_TXT_Warning_TM = LJ_Text_FUN("LJ_TXT_Warning", lj_warning.LJ_GUI_Warning_GO, 0, 0, "");
        // The second text sits 0.05 right of and 0.05 below the first.
        lj_warning.LJ_TXT_Warning_2_TM = LJ_Text_FUN("LJ_TXT_Warning_2", lj_warning.LJ_GUI_Warning_GO, 0.05f, -0.05f, "");
        lj_warning.LJ_EventWord_Color = "Clear 1 - 10 to open the white world.";
        // Chapter messages use 5 entries per world, matching the five chapter buttons.
        lj_warning.LJ_EventWord_Chapter_B = new string[5];
        lj_warning.LJ_EventWord_Chapter_W = new string[5];
        for (int i = 0; i < 5; i++)
        {
            lj_warning.LJ_EventWord_Chapter_B[i] = "Black chapter " + (i + 1) + " is locked.";
            lj_warning.LJ_EventWord_Chapter_W[i] = "White chapter " + (i + 1) + " is locked.";
        }
        lj_warning.LJ_EventWord_Level_B = new string[40];
        lj_warning.LJ_EventWord_Level_W = new string[40];
        for (int i = 0; i < 40; i++)
        {
            // Level messages use the same chapter-first numbering as the stories: i 15 gives
            // "Black 2 - 6 is locked."
            lj_warning.LJ_EventWord_Level_B[i] = "Black " + (i / 10 + 1) + " - " + (i % 10 + 1) + " is locked.";
            lj_warning.LJ_EventWord_Level_W[i] = "White " + (i / 10 + 1) + " - " + (i % 10 + 1) + " is locked.";
        }
        // The four pieces are, in order: the opening, the black middle, the white middle and the
        // ending.
        lj_warning.LJ_EventWord_Story = new string[] { "The ", "black story of ", "white story of ", " is locked." };
        lj_warning.LJ_EventWord_Mode3 = new string[] { "Clear 1 - 10 black and white.", "Clear 2 - 10 black and white.", "Clear 3 - 10 black and white." };
        // The two pieces go before and after a number of seconds.
        lj_warning.LJ_EventWord_EnterLevel = new string[] { "A new life in ", " seconds." };

        //Loading Fade And Touch Mark
        lj_touch.LJ_Effect_Loading_GO = LJ_Box_FUN("LJ_Effect_Loading", null, 0, 0, -9, 20, 12, 0, null);
        GameObject lj_prefabs = new GameObject("LJ_Prefabs");//Out Of The Live Scene
        // The inactive parent keeps the touch-effect mark out of the hierarchy, so name and tag
        // searches skip it.
        lj_prefabs.SetActive(false);
        lj_touch.LJ_MouseTouchEffect_GO = LJ_Mark_FUN("LJ_MouseTouchEffect", lj_prefabs, 0, 0);
        // The effect component is added to the template mark itself, so copies of that mark carry
        // it too.
        lj_touch.LJ_MouseTouchEffect_GO.AddComponent<LJ_MouseTouchEffect>();
    }//LJ_Main_FUN() ---------

    //BlackWHite : Player, Buttons, Result And The Levels
    //.........
    private static void LJ_BlackWHite_FUN()
    {
        // The camera object is kept for LJ_Main, which receives it further down.
        GameObject lj_camera = LJ_Camera_FUN("Main Camera", null, -10);
        GameObject lj_script = new GameObject("MainScript");
        // The four core level scripts share the MainScript object and are linked through the
        // fields set below.
        LJ_Main lj_main = lj_script.AddComponent<LJ_Main>();
        LJ_Result_BackGround lj_result = lj_script.AddComponent<LJ_Result_BackGround>();
        LJ_FingerTouch lj_finger = lj_script.AddComponent<LJ_FingerTouch>();
        LJ_Trap_BlackWhite lj_bw = lj_script.AddComponent<LJ_Trap_BlackWhite>();
        // The false flag and the two level tracks make this the level-scene sound object.
        LJ_Sound_FUN("LJ_BGM_Level", "LJ_BGM_Level_2", false);

        //Player
        GameObject lj_player = LJ_Box_FUN("LJ_Player", null, 0, 0, 0, 1, 1, 0, null);
        // LJ_Box_FUN is given kind 0, so the player box has no Collider; the CharacterController
        // added here is its only collision component.
        lj_player.AddComponent<CharacterController>();
        LJ_Player lj_player_cs = lj_player.AddComponent<LJ_Player>();
        lj_player_cs.LJ_Main_CS = lj_main;
        lj_player_cs.LJ_FingerTouch_CS = lj_finger;
        // The player's texture is a 0.7 by 0.7 child box at local z -0.1, slightly in front of the
        // player box.
        lj_player_cs.LJ_Player_Texture_GO = LJ_Box_FUN("LJ_Player_Texture", lj_player, 0, 0, -0.1f, 0.7f, 0.7f, 0, null);
        // The saved frames are black 1, black 2, white 1 and white 2. The live pair starts as the
        // black ones (indices 0 and 1), and the texture object shows frame 0.
        lj_player_cs.LJ_Animation_Texture_Save = new Texture[] { new Texture("LJ_Player_Black_1"), new Texture("LJ_Player_Black_2"), new Texture("LJ_Player_White_1"), new Texture("LJ_Player_White_2") };
        lj_player_cs.LJ_Animation_Texture = new Texture[] { lj_player_cs.LJ_Animation_Texture_Save[0], lj_player_cs.LJ_Animation_Texture_Save[1] };
        lj_player_cs.LJ_Player_Texture_GO.renderer.material.mainTexture = lj_player_cs.LJ_Animation_Texture[0];

        //Player Camera With The On-Screen Buttons
        GameObject lj_view = LJ_Camera_FUN("LJ_Player_Camera", lj_player, -10);
        // The player camera is a child of the player at local z -10. LJ_Camera_FUN tags it
        // MainCamera too, so two cameras carry that tag in this scene; its background is white.
        lj_view.GetComponent<Camera>().backgroundColor = Color.white;
        // The five buttons are children of the player camera at local z 1, so they follow it. The
        // array order is up, down, left, right, change colour, and index 4 is reused as the Mode 3
        // button.
        lj_finger.LJ_Button_RightArrow_GO = new GameObject[] {
            LJ_Button_FUN("Button_UpArrow", lj_view, 6, -3, 1), LJ_Button_FUN("Button_DownArrow", lj_view, 4, -3, 1),
            LJ_Button_FUN("Button_LeftArrow", lj_view, -6, -3, 1), LJ_Button_FUN("Button_RightArrow", lj_view, -4, -3, 1),
            LJ_Button_FUN("Button_ChangeColor", lj_view, 6, 3, 1) };
        // Two 6 by 4 trigger zones cover the left pair (x -6 and -4) and the right pair (x 4 and
        // 6), sitting at z 1.2, just behind the buttons.
        LJ_Box_FUN("Leave_Left", lj_view, -5, -3, 1.2f, 6, 4, 2, null).tag = "Leave_Left";
        LJ_Box_FUN("Leave_Right", lj_view, 5, -3, 1.2f, 6, 4, 2, null).tag = "Leave_Right";
        lj_main.LJ_Mode3_Button_GO = lj_finger.LJ_Button_RightArrow_GO[4];
        lj_main.LJ_Mode3_Button_GO.SetActive(false);//Mode 3 Only
        lj_finger.LJ_isTest = true;//Keys Too
        lj_finger.LJ_Main_CS = lj_main;
        lj_finger.LJ_Player_Camera = lj_view.GetComponent<Camera>();
        lj_finger.LJ_Trap_BlackWhite_CS = lj_bw;
        // The change-colour button colour is mid grey: 0.5 on each channel, fully opaque.
        lj_finger.LJ_ButtonChangeColor = new Color(0.5f, 0.5f, 0.5f, 1);
        // This pause dialog hangs on the player camera at local z 0.5, in front of the buttons,
        // and is shared by the finger and main scripts.
        lj_finger.LJ_PauseQuit_GO = lj_main.LJ_PauseQuit_GO = LJ_Pause_FUN(lj_view, 0, 0.5f);
        lj_finger.LJ_PauseQuit_Title_Quit_GO = LJ_Titles_FUN(lj_finger.LJ_PauseQuit_GO);

        //Result Page
        GameObject lj_page = LJ_Box_FUN("LJ_Result_BackGround", lj_view, 0, 0, 0.8f, 16, 10, 2, null);
        // The 16 by 10 result trigger sits at local z 0.8, nearer the camera than the buttons (z
        // 1) and the leave zones (z 1.2).
        lj_page.tag = "LJ_Result_BackGround";
        lj_result.LJ_Result_BackGround_GO = lj_page;
        lj_result.LJ_FingerTouch_CS = lj_finger;
        lj_result.LJ_Main_CS = lj_main;
        // The four result texts are stacked on rows y 3, 2, 1 and 0.
        lj_result.LJ_TXT_Result_LevelNumber_TM = LJ_Text_FUN("LJ_TXT_Result_LevelNumber", lj_page, 0, 3, "");
        lj_result.LJ_TXT_Result_StoryName_TM = LJ_Text_FUN("LJ_TXT_Result_StoryName", lj_page, 0, 2, "");
        lj_result.LJ_TXT_Result_FinishiTime_TM = LJ_Text_FUN("LJ_TXT_Result_FinishiTime", lj_page, 0, 1, "");
        lj_result.LJ_TXT_Result_DeadCount_TM = LJ_Text_FUN("LJ_TXT_Result_DeadCount", lj_page, 0, 0, "");
        // The result stars sit at x -1, 0 and 1 on row y -2, and all start hidden.
        lj_result.LJ_Result_Stars = new GameObject[] { LJ_Mark_FUN("LJ_Result_Star_1", lj_page, -1, -2), LJ_Mark_FUN("LJ_Result_Star_2", lj_page, 0, -2), LJ_Mark_FUN("LJ_Result_Star_3", lj_page, 1, -2) };
        foreach (GameObject lj_star in lj_result.LJ_Result_Stars) lj_star.SetActive(false);
        // Only the text's GameObject is kept, not its TextMesh.
        lj_result.LJ_TXT_Result_EndWarming_GO = LJ_Text_FUN("LJ_TXT_Result_EndWarming", lj_page, 0, -4, "Touch to go on.").gameObject;
        lj_result.LJ_Result_BackGround_Texture = new Texture[] { new Texture("LJ_Result_Black"), new Texture("LJ_Result_White") };
        // There are eight 40-entry tables, one per world (B, W) and star check (1, 2). New bool
        // arrays are all false and new int arrays are all 0 until the loop sets some entries.
        lj_result.LJ_ResultCheck_B_1_isDeadCount = new bool[40];
        lj_result.LJ_ResultCheck_B_2_isDeadCount = new bool[40];
        lj_result.LJ_ResultCheck_W_1_isDeadCount = new bool[40];
        lj_result.LJ_ResultCheck_W_2_isDeadCount = new bool[40];
        lj_result.LJ_ResultCheck_B_1_Count = new int[40];
        lj_result.LJ_ResultCheck_B_2_Count = new int[40];
        lj_result.LJ_ResultCheck_W_1_Count = new int[40];
        lj_result.LJ_ResultCheck_W_2_Count = new int[40];
        for (int i = 0; i < 40; i++)
        {//First Star: Time, Second Star: No Death
            // Only the first-star counts (30 in both worlds) and the second-star flags (true) are
            // filled. The first-star flags and second-star counts keep their defaults of false and
            // 0.
            lj_result.LJ_ResultCheck_B_1_Count[i] = lj_result.LJ_ResultCheck_W_1_Count[i] = 30;
            lj_result.LJ_ResultCheck_B_2_isDeadCount[i] = lj_result.LJ_ResultCheck_W_2_isDeadCount[i] = true;
        }
        // Mode 3 has three entries, each with a time of 60 and a death count of 0.
        lj_result.LJ_ResultCheck_Mode3_Time_Count = new int[] { 60, 60, 60 };
        lj_result.LJ_ResultCheck_Mode3_Dead_Count = new int[] { 0, 0, 0 };

        //Timer
        GameObject lj_timer = new GameObject("LJ_Timer");
        LJ_Trap_Timer lj_timer_cs = lj_timer.AddComponent<LJ_Trap_Timer>();
        // The timer component is given the same object it sits on.
        lj_timer_cs.LJ_Timer_GO = lj_timer;
        // The bar is 10 by 0.3 at y 5 on the player camera. The halo is 10.4 by 0.5 at z 1.1, just
        // behind it, so it reaches 0.2 further on each side and 0.1 above and below.
        lj_timer_cs.LJ_TimerBar_GO = LJ_Box_FUN("LJ_TimerBar", lj_view, 0, 5, 1, 10, 0.3f, 0, null);
        lj_timer_cs.LJ_TimerBar_Halo_GO = LJ_Box_FUN("LJ_TimerBar_Halo", lj_view, 0, 5, 1.1f, 10.4f, 0.5f, 0, null);
        lj_timer_cs.lj_MaxTime = 120;

        //Levels : One Placeholder Layout Serves Every Slot
        GameObject lj_prefabs = new GameObject("LJ_Prefabs");//Out Of The Live Scene
        // The inactive parent keeps the level layouts out of the hierarchy, like the one in the
        // Main scene.
        lj_prefabs.SetActive(false);
        GameObject lj_layout = LJ_Level_FUN("LJ_Level", lj_prefabs, 0, "LJ_Trap_BornPoint");
        // The Mode 3 holder is active itself but counts as inactive in the hierarchy, because it
        // hangs under LJ_Prefabs.
        GameObject lj_mode3 = new GameObject("LJ_Level_Mode3");
        lj_mode3.transform.parent = lj_prefabs.transform;
        LJ_Level_FUN("LJ_Level_White", lj_mode3, 0, "LJ_Trap_BornPoint_White");
        // The black layout is placed 1000 units along z from the white one, so the two Mode 3
        // layouts never overlap.
        LJ_Level_FUN("LJ_Level_Black", lj_mode3, 1000, "LJ_Trap_BornPoint_Black");
        lj_main.LJ_TestBOO = false;//Load The Saved Level
        lj_main.LJ_Level_Test_GO = lj_layout;
        lj_main.LJ_Level_Black_GO = new GameObject[30];
        lj_main.LJ_Level_White_GO = new GameObject[30];
        for (int i = 0; i < 30; i++)
        {
            // All 30 black and all 30 white slots point at the very same layout object.
            lj_main.LJ_Level_Black_GO[i] = lj_main.LJ_Level_White_GO[i] = lj_layout;
        }
        // All three Mode 3 slots point at the same holder.
        lj_main.LJ_Level_Mode3_GO = new GameObject[] { lj_mode3, lj_mode3, lj_mode3 };

        lj_main.LJ_Player_GO = lj_player;
        lj_main.LJ_MainCamera_GO = lj_camera;
        lj_main.LJ_Trap_BlackWhite_CS = lj_bw;
        lj_main.LJ_Trap_Timer_CS = lj_timer_cs;
        lj_bw.LJ_Player_CS = lj_player_cs;
        // The texture child is listed first and the player root second.
        lj_bw.LJ_GOS_Player = new GameObject[] { lj_player_cs.LJ_Player_Texture_GO, lj_player };
        lj_bw.LJ_PlayerCamera = lj_view.GetComponent<Camera>();
    }//LJ_BlackWHite_FUN() ---------

    //The Layout : Born Point, Floor And One Of Each Trap, Reachable From The Born Point
    //.........
    private static GameObject LJ_Level_FUN(string lj_name, GameObject lj_parent, float lj_z, string lj_born)
    {
        // This makes one layout under lj_parent at local z lj_z and returns its root. The layout
        // holds an empty born point at its origin, a floor, a ceiling piece, two walls and one of
        // each trap.
        GameObject lj_level = new GameObject(lj_name);
        lj_level.transform.parent = lj_parent.transform;
        lj_level.transform.localPosition = new Vector3(0, 0, lj_z);
        GameObject lj_go = new GameObject(lj_born);
        lj_go.transform.parent = lj_level.transform;
        // The born point is set to zero after parenting, so it sits exactly at the layout origin.
        lj_go.transform.localPosition = Vector3.zero;
        // The floor is 60 wide and centred at x 10, so it spans x -20 to 40 with its top at y
        // -0.5. The walls at x -16 and 36 run from y -1 to 5 and bound the level between them.
        LJ_Piece_FUN("LJ_Trap_Floor", lj_level, 10, -1, 60, 1, 1);
        // The ceiling piece is 2 wide at x 20, y 2.2, between the disappearing platform at x 16
        // and the button at x 24.
        LJ_Piece_FUN("LJ_Trap_Floor", lj_level, 20, 2.2f, 2, 0.5f, 1);//A Ceiling
        LJ_Piece_FUN("LJ_Trap_Wall", lj_level, -16, 2, 1, 6, 1);
        LJ_Piece_FUN("LJ_Trap_Wall", lj_level, 36, 2, 1, 6, 1);

        //Right : The Way To The Finish
        LJ_Piece_FUN("LJ_Trap_SavePoint", lj_level, 4, 0, 0.5f, 1, 2).AddComponent<LJ_Trap_SavePoint>();
        // The save point at x 4 and the ladder at x 8 are triggers (kind 2). The ladder runs from
        // y -0.5 to 4.5.
        LJ_Piece_FUN("LJ_Trap_Ladder", lj_level, 8, 2, 1, 5, 2).AddComponent<LJ_Trap_Ladder>();
        // The door and the disappearing platform are solid (kind 1) but built straight from
        // LJ_Box_FUN, so they are neither tagged nor recoloured black.
        LJ_Box_FUN("LJ_Trap_Door", lj_level, 12, 0.5f, 0, 0.5f, 2, 1, null).AddComponent<LJ_Trap_Door>().LJ_Trap_Color = 1;
        LJ_Trap_Disappear lj_disappear = LJ_Box_FUN("LJ_Trap_Disappear", lj_level, 16, 2.2f, 0, 2, 0.5f, 1, null).AddComponent<LJ_Trap_Disappear>();
        lj_disappear.LJ_Trap_Color = 1;
        // Index 0 is the solid texture and index 1 the gone texture.
        lj_disappear.LJ_Texture = new Texture[] { new Texture("LJ_Disappear_Solid"), new Texture("LJ_Disappear_Gone") };
        // The button is 0.5 high at y -0.25, so it sits on the floor top at -0.5. It starts with
        // the up texture and gets its tag by hand, since LJ_Box_FUN sets none.
        lj_go = LJ_Box_FUN("LJ_Trap_Button", lj_level, 24, -0.25f, 0, 1, 0.5f, 2, "LJ_Button_Up");
        lj_go.tag = "LJ_Trap_Button";
        LJ_Trap_Button lj_button = lj_go.AddComponent<LJ_Trap_Button>();
        lj_button.LJ_Trap_Color = 1;
        lj_button.LJ_Texture = new Texture[] { new Texture("LJ_Button_Up"), new Texture("LJ_Button_Down") };
        // The finish trigger at x 30 lies inside the right wall at 36.
        LJ_Piece_FUN("LJ_Trap_Finish", lj_level, 30, 0, 1, 1, 2).AddComponent<LJ_Trap_Finish>();

        //Left : Spike, Enemy, Mover
        lj_go = LJ_Box_FUN("LJ_Trap_Spiked", lj_level, -6, -0.25f, 0, 1, 0.5f, 0, "LJ_Spiked");
        // The spike base has no collider (kind 0); the only collider is the child trigger placed
        // 0.5 above it in local units.
        lj_go.AddComponent<LJ_Trap_Spiked>().LJ_Trap_Color = 1;
        LJ_Box_FUN("LJ_Trap_Spiked_Injure", lj_go, 0, 0.5f, 0, 0.8f, 0.5f, 2, null).AddComponent<LJ_Trap_Spiked_Injure>();
        // The enemy is a 0.8 trigger at x -9. It has awake and sleep textures, a move distance of
        // 1 and a speed of 1.
        LJ_Trap_Enemy_Move lj_enemy = LJ_Box_FUN("LJ_Trap_Enemy_Move", lj_level, -9, 0, 0, 0.8f, 0.8f, 2, null).AddComponent<LJ_Trap_Enemy_Move>();
        lj_enemy.LJ_Trap_Color = 1;
        lj_enemy.LJ_Texture = new Texture[] { new Texture("LJ_Enemy_Awake"), new Texture("LJ_Enemy_Sleep") };
        lj_enemy.LJ_MovePositionX = 1;
        lj_enemy.LJ_MoveSpeed = 1;
        // The mover is a solid 2 by 0.5 box at x -12, y 0.5. Both of its steps move 1.5 along x.
        LJ_Trap_Mover lj_mover = LJ_Box_FUN("LJ_Trap_Mover", lj_level, -12, 0.5f, 0, 2, 0.5f, 1, null).AddComponent<LJ_Trap_Mover>();
        lj_mover.LJ_Trap_Color = 1;
        lj_mover.LJ_MovePositionX_Step1 = lj_mover.LJ_MovePositionX_Step2 = 1.5f;
        lj_mover.LJ_MoveDirection_X_Step1 = true;
        lj_mover.LJ_MoveSpeed = 1;
        // The touch zone is a trigger child 0.55 above the mover. Its renderer is switched off so
        // only its trigger counts, and it is handed the mover it belongs to.
        GameObject lj_zone = LJ_Box_FUN("LJ_Trap_Mover_Touch", lj_mover.gameObject, 0, 0.55f, 0, 2, 0.6f, 2, null);
        lj_zone.renderer.enabled = false;
        lj_zone.AddComponent<LJ_Trap_Mover_Touch>().LJ_Trap_Mover_CS = lj_mover;
        return lj_level;
    }//LJ_Level_FUN() ---------

    /************************************************************Function************************************************************/

    //A Box : Renderer, Collider (0 None, 1 Solid, 2 Trigger), Texture
    private static GameObject LJ_Box_FUN(string lj_name, GameObject lj_parent, float x, float y, float z, float lj_width, float lj_height, int lj_collider, string lj_texture)
    {
        GameObject lj_go = new GameObject(lj_name);
        // The parent is set first because setting a parent keeps the world position; the
        // localPosition set next is then relative to that parent, or a world value when there is
        // none.
        if (lj_parent != null) lj_go.transform.parent = lj_parent.transform;
        lj_go.transform.localPosition = new Vector3(x, y, z);
        // The depth is 1 only for solid boxes (kind 1) and 0.1 otherwise; for example, a button of
        // kind 2 gets a scale of (1.6, 1.6, 0.1).
        lj_go.transform.localScale = new Vector3(lj_width, lj_height, lj_collider == 1 ? 1 : 0.1f);
        lj_go.AddComponent<Renderer>();
        // A null texture name leaves the material without a texture. Any other name makes a fresh
        // Texture on each call, so boxes never share one.
        if (lj_texture != null) lj_go.renderer.material.mainTexture = new Texture(lj_texture);
        // Kind 2 gives a trigger. Any other non-zero kind, not just 1, gives a solid collider.
        if (lj_collider != 0) lj_go.AddComponent<Collider>().isTrigger = lj_collider == 2;
        return lj_go;
    }

    //A Black Piece Of The Level Tagged As Its Name, Recoloured With The World
    private static GameObject LJ_Piece_FUN(string lj_name, GameObject lj_level, float x, float y, float lj_width, float lj_height, int lj_collider)
    {
        // Pieces always sit at local z 0 with no texture and are recoloured black. Their tag
        // equals their name, so both floor pieces carry LJ_Trap_Floor.
        GameObject lj_go = LJ_Box_FUN(lj_name, lj_level, x, y, 0, lj_width, lj_height, lj_collider, null);
        lj_go.tag = lj_name;
        lj_go.renderer.material.color = Color.black;
        return lj_go;
    }

    //A Touch Target Tagged As Its Name
    private static GameObject LJ_Button_FUN(string lj_name, GameObject lj_parent, float x, float y, float z = -0.5f)
    {
        // Buttons are always 1.6-square triggers, textured and tagged with their own name. The
        // default z of -0.5 puts them in front of a page at 0, and the pause buttons pass -0.1.
        GameObject lj_go = LJ_Box_FUN(lj_name, lj_parent, x, y, z, 1.6f, 1.6f, 2, lj_name);
        lj_go.tag = lj_name;
        return lj_go;
    }

    //A Mark Without Collider : Fork, New, Star
    private static GameObject LJ_Mark_FUN(string lj_name, GameObject lj_parent, float x, float y)
    {
        // Marks are 0.5-square boxes with no collider at z -0.6, just in front of buttons at -0.5,
        // each textured by its own name.
        return LJ_Box_FUN(lj_name, lj_parent, x, y, -0.6f, 0.5f, 0.5f, 0, lj_name);
    }

    /// <summary>
    /// Unlike LJ_Box_FUN, this needs a non-null parent. Its z of -0.7 puts the text in front of
    /// marks (-0.6) and buttons (-0.5).
    /// </summary>
    private static TextMesh LJ_Text_FUN(string lj_name, GameObject lj_parent, float x, float y, string lj_text)
    {
        GameObject lj_go = new GameObject(lj_name);
        lj_go.transform.parent = lj_parent.transform;
        lj_go.transform.localPosition = new Vector3(x, y, -0.7f);
        TextMesh lj_tm = lj_go.AddComponent<TextMesh>();
        lj_tm.text = lj_text;
        return lj_tm;
    }

    /// <summary>
    /// Every camera made here is tagged MainCamera, the player camera included. Its z is applied
    /// after parenting, so it is relative to the parent when one is given.
    /// </summary>
    private static GameObject LJ_Camera_FUN(string lj_name, GameObject lj_parent, float z)
    {
        GameObject lj_go = new GameObject(lj_name);
        lj_go.tag = "MainCamera";
        if (lj_parent != null) lj_go.transform.parent = lj_parent.transform;
        lj_go.transform.localPosition = new Vector3(0, 0, z);
        lj_go.AddComponent<Camera>();
        return lj_go;
    }

    //Music And The Dead, Win 1-2 And Win 3 Sounds
    private static void LJ_Sound_FUN(string lj_music_1, string lj_music_2, bool lj_isMainPage)
    {
        GameObject lj_go = new GameObject("LJ_Sound");
        LJ_Sound lj_sound = lj_go.AddComponent<LJ_Sound>();
        lj_sound.LJ_AudioSource = lj_go.AddComponent<AudioSource>();
        // The clip indices are 0 and 1 for the music, 2 for dead, 3 for win 1-2 and 4 for win 3.
        // Only the two music names and the main-page flag vary between calls.
        lj_sound.LJ_BGM = new AudioClip[] { new AudioClip(lj_music_1), new AudioClip(lj_music_2), new AudioClip("LJ_Sound_Dead"), new AudioClip("LJ_Sound_Win12"), new AudioClip("LJ_Sound_Win3") };
        lj_sound.LJ_isMainPage = lj_isMainPage;
        lj_sound.LJ_HaveBackground = true;
    }

    //Pause Dialog With Back And Quit
    private static GameObject LJ_Pause_FUN(GameObject lj_parent, float y, float z)
    {
        // The pause dialog is a 12 by 8 trigger. Its buttons are placed 0.1 in front of it and it
        // is hidden before being returned, so every caller gets it inactive.
        GameObject lj_pause = LJ_Box_FUN("LJ_PauseQuit", lj_parent, 0, y, z, 12, 8, 2, "LJ_PauseQuit");
        LJ_Button_FUN("PauseQuit_Button_Back", lj_pause, -2, 0, -0.1f);
        LJ_Button_FUN("PauseQuit_Button_Quit", lj_pause, 2, 0, -0.1f);
        lj_pause.SetActive(false);
        return lj_pause;
    }

    /// <summary>
    /// This returns three title marks at x -1, 0 and 1, y 2 on the given dialog, ordered left to
    /// right.
    /// </summary>
    private static GameObject[] LJ_Titles_FUN(GameObject lj_pause)
    {
        return new GameObject[] { LJ_Mark_FUN("LJ_PauseQuit_Title_1", lj_pause, -1, 2), LJ_Mark_FUN("LJ_PauseQuit_Title_2", lj_pause, 0, 2), LJ_Mark_FUN("LJ_PauseQuit_Title_3", lj_pause, 1, 2) };
    }
}//Public Class ------------------------
