/*
 * Redraws a chapter and level select map from saved progress: on Start it has the level save
 * component recount stars and recheck unlocks, then, unless LJ_Return is set, calls
 * LJ_CheckClear_FUN, which reads per-level status strings and switches GameObjects on or off to
 * match. Each chapter is a string array read at indices 0 to 9, one entry per level, where "0"
 * shows a fork marker, "1" shows a new-level marker, and "2", "3", "4" light one, two or three
 * star objects. LJ_NowMode picks the Chapter_1_x arrays (mode 0) or the Chapter_2_x arrays (mode
 * 1), and LJ_NowTargetChapter picks the chapter whose ten levels are drawn. Both save components
 * come from one scene object named LJ_SaveData and are shared by every method; the private helpers
 * do no null checks and are reached only through LJ_CheckClear_FUN after its guard.
 */
using UnityEngine;

public class LJ_MainPage_Level : MonoBehaviour {

    /// <summary>
    /// Level-status component on the LJ_SaveData object; it holds the per-chapter status arrays and
    /// lj_Mode3, which every check below reads.
    /// </summary>
    LJ_SaveData_Level LJ_SaveData_Level_CS;
    /// <summary>
    /// Player-state component on the same object; it supplies LJ_NowMode, LJ_NowTargetChapter and
    /// LJ_Return, and it receives the recounted star total in Start.
    /// </summary>
    LJ_SaveData lj_SaveData_CS;

    //放章節和關卡的Fork
    public GameObject[] LJ_Fork_Level;
    /// <summary>
    /// Chapter forks: indices 0 to 3 follow the first level of chapters 1 to 4 in the current mode,
    /// and index 4 is switched on in both modes, so five entries are needed.
    /// </summary>
    public GameObject[] LJ_Fork_Chapter;
    /// <summary>
    /// Shown while the first level of lj_Chapter_2_1 is still "0", whatever the current mode is.
    /// </summary>
    public GameObject LJ_Fork_Color;
    public GameObject LJ_Fork_Mode3; //一問一答的問號;
    /// <summary>
    /// Always set to the opposite state of LJ_Fork_Mode3 when the target chapter is 1 to 3.
    /// </summary>
    public GameObject LJ_Mode3_Effect; //一問一答的驚嘆號特效;

    //最新可以遊玩的關卡提示
    public GameObject[] LJ_NewStar_Level;
    /// <summary>
    /// Markers for chapters 1 to 4 at indices 0 to 3, each set from lj_Check_Chapter_New_FUN.
    /// </summary>
    public GameObject[] LJ_NewStar_Chapter;
    /// <summary>
    /// Lit when any level in chapters 1 to 4 of the mode not currently shown is "1".
    /// </summary>
    public GameObject LJ_NewStar_Color;
    /// <summary>
    /// Lit when the current chapter's lj_Mode3 entry is "1".
    /// </summary>
    public GameObject LJ_NewStar_Mode3;

    //關卡TXT
    public TextMesh[] LJ_TXT_Level;
    //星星數量檢查
    public GameObject[] LJ_StarCount_GO;
    /// <summary>
    /// Three stars for the current chapter's mode-3 entry, filled from the first index onward.
    /// </summary>
    public GameObject[] LJ_Mode3_StarCount_GO;

    /// <summary>
    /// Caches both save components before Start runs. When no LJ_SaveData object exists, both
    /// fields stay null and Start skips every refresh.
    /// </summary>
    void Awake()
    {
        // Each lookup repeats GameObject.Find by name, and both components must sit on that same
        // object.
        if (GameObject.Find("LJ_SaveData"))
        {
            LJ_SaveData_Level_CS = GameObject.Find("LJ_SaveData").GetComponent<LJ_SaveData_Level>();
            lj_SaveData_CS = GameObject.Find("LJ_SaveData").GetComponent<LJ_SaveData>();
        }
    }

    /// <summary>
    /// Updates the saved progress first and redraws the map second, so the markers read the freshly
    /// updated arrays.
    /// </summary>
    void Start ()
    {
        //在這邊確認是不是剛剛玩完遊戲要更新星星數量
        if(lj_SaveData_CS!=null)
        {
            // The recounted total is written back to the player component and then passed straight
            // to LJ_CheckLevel_FUN on the level component.
            lj_SaveData_CS.LJ_Player_SaveStar = LJ_SaveData_Level_CS.LJ_UpdateStarCount_FUN();
            LJ_SaveData_Level_CS.LJ_CheckLevel_FUN(lj_SaveData_CS.LJ_Player_SaveStar);
            // When LJ_Return is true, the markers keep their scene state here; LJ_CheckClear_FUN
            // is public and can redraw them on demand.
            if (!lj_SaveData_CS.LJ_Return)
            {
                // Runs only after the recount and level check above, so forks, markers and stars
                // reflect the updated status strings.
                LJ_CheckClear_FUN();
            }
        }
    }


    //回到章節地圖的時候檢查通過狀態
    public void LJ_CheckClear_FUN()
    {
        //抓參考
        if (GameObject.Find("LJ_SaveData")){
            // Fetching the components again here picks up an LJ_SaveData object that did not exist
            // when Awake ran.
            LJ_SaveData_Level_CS = GameObject.Find("LJ_SaveData").GetComponent<LJ_SaveData_Level>();
            lj_SaveData_CS = GameObject.Find("LJ_SaveData").GetComponent<LJ_SaveData>();
        }
        // Only the level component is tested; lj_SaveData_CS is read right after this, so the
        // player component must be present as well.
        if (LJ_SaveData_Level_CS == null)
        {
            return;
        }

        //檢查模式3過了沒
        switch(lj_SaveData_CS.LJ_NowTargetChapter)
        {
            case 1:
                // lj_Check_Level_Clear_FUN receives the raw status string, and both modes' final
                // levels must pass for the && to open mode 3.
                if (LJ_SaveData_Level_CS.lj_Check_Level_Clear_FUN(LJ_SaveData_Level_CS.lj_Chapter_1_1[9])&& LJ_SaveData_Level_CS.lj_Check_Level_Clear_FUN(LJ_SaveData_Level_CS.lj_Chapter_2_1[9]))
                {
                    // Cleared: hide the question-mark fork and turn on the exclamation effect.
                    LJ_Fork_Mode3.SetActive(false);
                    LJ_Mode3_Effect.SetActive(true);
                }
                else
                {
                    // Not cleared in one or both modes: show the fork and hide the effect, so an
                    // effect left on from an earlier redraw is turned off.
                    LJ_Fork_Mode3.SetActive(true);
                    LJ_Mode3_Effect.SetActive(false);
                }
                break;
            case 2:
                if (LJ_SaveData_Level_CS.lj_Check_Level_Clear_FUN(LJ_SaveData_Level_CS.lj_Chapter_1_2[9]) && LJ_SaveData_Level_CS.lj_Check_Level_Clear_FUN(LJ_SaveData_Level_CS.lj_Chapter_2_2[9]))
                {
                    LJ_Fork_Mode3.SetActive(false);
                    LJ_Mode3_Effect.SetActive(true);
                }
                else
                {
                    LJ_Fork_Mode3.SetActive(true);
                    LJ_Mode3_Effect.SetActive(false);
                }
                break;
            case 3:
                if (LJ_SaveData_Level_CS.lj_Check_Level_Clear_FUN(LJ_SaveData_Level_CS.lj_Chapter_1_3[9]) && LJ_SaveData_Level_CS.lj_Check_Level_Clear_FUN(LJ_SaveData_Level_CS.lj_Chapter_2_3[9]))
                {
                    LJ_Fork_Mode3.SetActive(false);
                    LJ_Mode3_Effect.SetActive(true);
                }
                else
                {
                    LJ_Fork_Mode3.SetActive(true);
                    LJ_Mode3_Effect.SetActive(false);
                }
                break;   

        }

        //檢查顏色有沒有過
        if(LJ_SaveData_Level_CS.lj_Chapter_2_1[0] == "0")
        {
            LJ_Fork_Color.SetActive(true);
        }
        else
        {
            LJ_Fork_Color.SetActive(false);
        }

        //檢查章節解鎖
        //現實量子
        if (lj_SaveData_CS.LJ_NowMode==0)
        {
            
            if (LJ_SaveData_Level_CS.lj_Chapter_1_1[0]=="0")
            {
                LJ_Fork_Chapter[0].SetActive(true);
            }
            else
            {
                 LJ_Fork_Chapter[0].SetActive(false);
            }
            if (LJ_SaveData_Level_CS.lj_Chapter_1_2[0] == "0")
            {
                LJ_Fork_Chapter[1].SetActive(true);
            }
            else
            {
                LJ_Fork_Chapter[1].SetActive(false);
            }
            if (LJ_SaveData_Level_CS.lj_Chapter_1_3[0] == "0")
            {
                LJ_Fork_Chapter[2].SetActive(true);
            }
            else
            {
                LJ_Fork_Chapter[2].SetActive(false);
            }
            if (LJ_SaveData_Level_CS.lj_Chapter_1_4[0] == "0")
            {
                LJ_Fork_Chapter[3].SetActive(true);
            }
            else
            {
                LJ_Fork_Chapter[3].SetActive(false);
            }
            // The fifth chapter fork is switched on unconditionally, and no save entry is
            // consulted for it.
            LJ_Fork_Chapter[4].SetActive(true);
        }
        else if (lj_SaveData_CS.LJ_NowMode == 1)
        {
            if (LJ_SaveData_Level_CS.lj_Chapter_2_1[0] == "0")
            {
                LJ_Fork_Chapter[0].SetActive(true);
            }
            else
            {
                LJ_Fork_Chapter[0].SetActive(false);
            }
            if (LJ_SaveData_Level_CS.lj_Chapter_2_2[0] == "0")
            {
                LJ_Fork_Chapter[1].SetActive(true);
            }
            else
            {
                LJ_Fork_Chapter[1].SetActive(false);
            }
            if (LJ_SaveData_Level_CS.lj_Chapter_2_3[0] == "0")
            {
                LJ_Fork_Chapter[2].SetActive(true);
            }
            else
            {
                LJ_Fork_Chapter[2].SetActive(false);
            }
            if (LJ_SaveData_Level_CS.lj_Chapter_2_4[0] == "0")
            {
                LJ_Fork_Chapter[3].SetActive(true);
            }
            else
            {
                LJ_Fork_Chapter[3].SetActive(false);
            }
            LJ_Fork_Chapter[4].SetActive(true);
        }




        // This chapter number drives the level sections below. A value of 0 matches no case in the
        // fork and star switches, while the new-level switch treats 0 like chapter 1.
        int lj_nowchapter = 0;
        if (lj_SaveData_CS!=null)
        {
            lj_nowchapter = lj_SaveData_CS.LJ_NowTargetChapter;
        }

        //檢查關卡解鎖
        //黑
        if (lj_SaveData_CS.LJ_NowMode == 0)
        {
            // Labels are recoloured even when the chapter number matches no case below.
            for (int i = 0; i < LJ_TXT_Level.Length; ++i)
            {
                LJ_TXT_Level[i].color = Color.white;
            }
            switch (lj_nowchapter)
            {
                case 1:
                    // The bound of 10 is fixed, so the chapter array and LJ_Fork_Level must both
                    // hold at least ten entries, or an IndexOutOfRangeException is thrown.
                    for (int i = 0; i < 10; ++i)
                    {
                        if (LJ_SaveData_Level_CS.lj_Chapter_1_1[i] == "0")
                        {
                            LJ_Fork_Level[i].SetActive(true);
                        }
                        else
                        {
                            LJ_Fork_Level[i].SetActive(false);
                        }
                    }
                    break;
                case 2:
                    for (int i = 0; i < 10; ++i)
                    {
                        if (LJ_SaveData_Level_CS.lj_Chapter_1_2[i] == "0")
                        {
                            LJ_Fork_Level[i].SetActive(true);
                        }
                        else
                        {
                            LJ_Fork_Level[i].SetActive(false);
                        }
                    }
                    break;
                case 3:
                    for (int i = 0; i < 10; ++i)
                    {
                        if (LJ_SaveData_Level_CS.lj_Chapter_1_3[i] == "0")
                        {
                            LJ_Fork_Level[i].SetActive(true);
                        }
                        else
                        {
                            LJ_Fork_Level[i].SetActive(false);
                        }
                    }
                    break;
                case 4:
                    for (int i = 0; i < 10; ++i)
                    {
                        if (LJ_SaveData_Level_CS.lj_Chapter_1_4[i] == "0")
                        {
                            LJ_Fork_Level[i].SetActive(true);
                        }
                        else
                        {
                            LJ_Fork_Level[i].SetActive(false);
                        }
                    }
                    break;
            }
        }
        //白
        else if(lj_SaveData_CS.LJ_NowMode == 1)
        {
            for (int i = 0; i < LJ_TXT_Level.Length; ++i)
            {
                LJ_TXT_Level[i].color = Color.black;
            }
            switch (lj_nowchapter)
            {
                case 1:
                    for (int i = 0; i < 10; ++i)
                    {
                        if (LJ_SaveData_Level_CS.lj_Chapter_2_1[i] == "0")
                        {
                            LJ_Fork_Level[i].SetActive(true);
                        }
                        else
                        {
                            LJ_Fork_Level[i].SetActive(false);
                        }
                    }
                    break;
                case 2:
                    for (int i = 0; i < 10; ++i)
                    {
                        if (LJ_SaveData_Level_CS.lj_Chapter_2_2[i] == "0")
                        {
                            LJ_Fork_Level[i].SetActive(true);
                        }
                        else
                        {
                            LJ_Fork_Level[i].SetActive(false);
                        }
                    }
                    break;
                case 3:
                    for (int i = 0; i < 10; ++i)
                    {
                        if (LJ_SaveData_Level_CS.lj_Chapter_2_3[i] == "0")
                        {
                            LJ_Fork_Level[i].SetActive(true);
                        }
                        else
                        {
                            LJ_Fork_Level[i].SetActive(false);
                        }
                    }
                    break;
                case 4:
                    for (int i = 0; i < 10; ++i)
                    {
                        if (LJ_SaveData_Level_CS.lj_Chapter_2_4[i] == "0")
                        {
                            LJ_Fork_Level[i].SetActive(true);
                        }
                        else
                        {
                            LJ_Fork_Level[i].SetActive(false);
                        }
                    }
                    break;
            }

        }



        //確認有沒有更新的關卡
        if (lj_Check_Mode3_New_FUN())
        {
            // Each marker in this block is switched either on or off, so a state from an earlier
            // redraw never lingers.
            LJ_NewStar_Mode3.SetActive(true);
        }
        else
        {
            LJ_NewStar_Mode3.SetActive(false);
        }

        // The colour marker looks at the opposite mode's chapters, so it flags new levels in the
        // mode that is not shown.
        if (lj_Check_Color_New_FUN())
        {
            LJ_NewStar_Color.SetActive(true);
        }
        else
        {
            LJ_NewStar_Color.SetActive(false);
        }


        // Chapters 1 to 4 map to marker indices 0 to 3. For chapters 1 to 3, the check also counts
        // a new mode-3 entry.
        if (lj_Check_Chapter_New_FUN(1))
        {
            LJ_NewStar_Chapter[0].SetActive(true);
        }
        else
        {
            LJ_NewStar_Chapter[0].SetActive(false);
        }

        if (lj_Check_Chapter_New_FUN(2))
        {
            LJ_NewStar_Chapter[1].SetActive(true);
        }
        else
        {
            LJ_NewStar_Chapter[1].SetActive(false);
        }
        if (lj_Check_Chapter_New_FUN(3))
        {
            LJ_NewStar_Chapter[2].SetActive(true);
        }
        else
        {
            LJ_NewStar_Chapter[2].SetActive(false);
        }

        if (lj_Check_Chapter_New_FUN(4))
        {
            LJ_NewStar_Chapter[3].SetActive(true);
        }
        else
        {
            LJ_NewStar_Chapter[3].SetActive(false);
        }


        // New-level markers follow entries equal to "1". Unlike the fork and star sections,
        // chapter 0 is handled here.
        if (lj_SaveData_CS.LJ_NowMode == 0)
        {
            switch (lj_nowchapter)
            {
                // Chapter 0 reads the lj_Chapter_1_1 data, so it shows the same markers as chapter
                // 1.
                case 0:
                    for (int i = 0; i < 10; ++i)
                    {
                        if (LJ_SaveData_Level_CS.lj_Chapter_1_1[i] == "1")
                        {
                            LJ_NewStar_Level[i].SetActive(true);
                        }
                        else
                        {
                            LJ_NewStar_Level[i].SetActive(false);
                        }
                    }
                    break;
                case 1:
                    for (int i = 0; i < 10; ++i)
                    {
                        if (LJ_SaveData_Level_CS.lj_Chapter_1_1[i] == "1")
                        {
                            LJ_NewStar_Level[i].SetActive(true);
                        }
                        else
                        {
                            LJ_NewStar_Level[i].SetActive(false);
                        }
                    }
                    break;
                case 2:
                    for (int i = 0; i < 10; ++i)
                    {
                        if (LJ_SaveData_Level_CS.lj_Chapter_1_2[i] == "1")
                        {
                            LJ_NewStar_Level[i].SetActive(true);
                        }
                        else
                        {
                            LJ_NewStar_Level[i].SetActive(false);
                        }
                    }
                    break;
                case 3:
                    for (int i = 0; i < 10; ++i)
                    {
                        if (LJ_SaveData_Level_CS.lj_Chapter_1_3[i] == "1")
                        {
                            LJ_NewStar_Level[i].SetActive(true);
                        }
                        else
                        {
                            LJ_NewStar_Level[i].SetActive(false);
                        }
                    }
                    break;
                case 4:
                    for (int i = 0; i < 10; ++i)
                    {
                        if (LJ_SaveData_Level_CS.lj_Chapter_1_4[i] == "1")
                        {
                            LJ_NewStar_Level[i].SetActive(true);
                        }
                        else
                        {
                            LJ_NewStar_Level[i].SetActive(false);
                        }
                    }
                    break;
            }
        }
        else if (lj_SaveData_CS.LJ_NowMode == 1)
        {
            // Mode 1 applies the same "1" rule to the Chapter_2_x arrays, again with chapter 0
            // falling back to chapter 1.
            switch (lj_nowchapter)
            {
                case 0:
                    for (int i = 0; i < 10; ++i)
                    {
                        if (LJ_SaveData_Level_CS.lj_Chapter_2_1[i] == "1")
                        {
                            LJ_NewStar_Level[i].SetActive(true);
                        }
                        else
                        {
                            LJ_NewStar_Level[i].SetActive(false);
                        }
                    }
                    break;
                case 1:
                    for (int i = 0; i < 10; ++i)
                    {
                        if (LJ_SaveData_Level_CS.lj_Chapter_2_1[i] == "1")
                        {
                            LJ_NewStar_Level[i].SetActive(true);
                        }
                        else
                        {
                            LJ_NewStar_Level[i].SetActive(false);
                        }
                    }
                    break;
                case 2:
                    for (int i = 0; i < 10; ++i)
                    {
                        if (LJ_SaveData_Level_CS.lj_Chapter_2_2[i] == "1")
                        {
                            LJ_NewStar_Level[i].SetActive(true);
                        }
                        else
                        {
                            LJ_NewStar_Level[i].SetActive(false);
                        }
                    }
                    break;
                case 3:
                    for (int i = 0; i < 10; ++i)
                    {
                        if (LJ_SaveData_Level_CS.lj_Chapter_2_3[i] == "1")
                        {
                            LJ_NewStar_Level[i].SetActive(true);
                        }
                        else
                        {
                            LJ_NewStar_Level[i].SetActive(false);
                        }
                    }
                    break;
                case 4:
                    for (int i = 0; i < 10; ++i)
                    {
                        if (LJ_SaveData_Level_CS.lj_Chapter_2_4[i] == "1")
                        {
                            LJ_NewStar_Level[i].SetActive(true);
                        }
                        else
                        {
                            LJ_NewStar_Level[i].SetActive(false);
                        }
                    }
                    break;
            }
        }

        //檢查星星數量
        lj_CheckStarCount_Level_FUN(lj_nowchapter);


    }

    /// <summary>
    /// Lights star objects for the mode-3 entry and for the ten levels of the chosen chapter.
    /// Status "2", "3" and "4" light one, two and three stars; any other value, including "0" and
    /// "1", turns all three off. The mode-3 part indexes lj_Mode3 by LJ_NowTargetChapter minus one
    /// rather than by the parameter, so the target chapter must be at least 1.
    /// </summary>
    void lj_CheckStarCount_Level_FUN(int lj_chapterindex)
    {
        //模式3的星星
        if (LJ_SaveData_Level_CS.lj_Mode3[lj_SaveData_CS.LJ_NowTargetChapter-1]=="2")
        {
            // Example: target chapter 2 reads lj_Mode3[1], and a value of "2" lights only the
            // first star.
            LJ_Mode3_StarCount_GO[0].SetActive(true);
            LJ_Mode3_StarCount_GO[1].SetActive(false);
            LJ_Mode3_StarCount_GO[2].SetActive(false);
        }
        else if (LJ_SaveData_Level_CS.lj_Mode3[lj_SaveData_CS.LJ_NowTargetChapter-1] == "3")
        {
            LJ_Mode3_StarCount_GO[0].SetActive(true);
            LJ_Mode3_StarCount_GO[1].SetActive(true);
            LJ_Mode3_StarCount_GO[2].SetActive(false);
        }
        else if (LJ_SaveData_Level_CS.lj_Mode3[lj_SaveData_CS.LJ_NowTargetChapter-1] == "4")
        {
            LJ_Mode3_StarCount_GO[0].SetActive(true);
            LJ_Mode3_StarCount_GO[1].SetActive(true);
            LJ_Mode3_StarCount_GO[2].SetActive(true);
        }
        else
        {
            // Any other value, such as "1" for a new entry, shows no stars.
            LJ_Mode3_StarCount_GO[0].SetActive(false);
            LJ_Mode3_StarCount_GO[1].SetActive(false);
            LJ_Mode3_StarCount_GO[2].SetActive(false);
        }










        // The mode picks the array set and chapter index 1 to 4 picks the array. Chapter 0, or a
        // mode other than 0 or 1, leaves LJ_StarCount_GO unchanged.
        if (lj_SaveData_CS.LJ_NowMode == 0)
        {
            switch(lj_chapterindex)
            {
                case 1:
                    for (int i = 0; i < 10;++i)
                    {
                        if(LJ_SaveData_Level_CS.lj_Chapter_1_1[i]=="2")
                        {
                            // Example: level i = 3 with status "3" turns on indices 9 and 10 and
                            // turns off index 11.
                            LJ_StarCount_GO[i*3].SetActive(true);
                            LJ_StarCount_GO[i*3+1].SetActive(false);
                            LJ_StarCount_GO[i*3+2].SetActive(false);
                        }
                        else if(LJ_SaveData_Level_CS.lj_Chapter_1_1[i] == "3")
                        {
                            LJ_StarCount_GO[i * 3].SetActive(true);
                            LJ_StarCount_GO[i * 3 + 1].SetActive(true);
                            LJ_StarCount_GO[i * 3 + 2].SetActive(false);
                        }
                        else if(LJ_SaveData_Level_CS.lj_Chapter_1_1[i] == "4")
                        {
                            LJ_StarCount_GO[i * 3].SetActive(true);
                            LJ_StarCount_GO[i * 3 + 1].SetActive(true);
                            LJ_StarCount_GO[i * 3 + 2].SetActive(true);
                        }
                        else
                        {
                            // For a fork, new or unrecognised status, all three stars of this
                            // level are turned off.
                            LJ_StarCount_GO[i * 3].SetActive(false);
                            LJ_StarCount_GO[i * 3 + 1].SetActive(false);
                            LJ_StarCount_GO[i * 3 + 2].SetActive(false);
                        }

                    }
                    break;

                case 2:
                    for (int i = 0; i < 10; ++i)
                    {
                        if (LJ_SaveData_Level_CS.lj_Chapter_1_2[i] == "2")
                        {
                            LJ_StarCount_GO[i * 3].SetActive(true);
                            LJ_StarCount_GO[i * 3 + 1].SetActive(false);
                            LJ_StarCount_GO[i * 3 + 2].SetActive(false);
                        }
                        else if (LJ_SaveData_Level_CS.lj_Chapter_1_2[i] == "3")
                        {
                            LJ_StarCount_GO[i * 3].SetActive(true);
                            LJ_StarCount_GO[i * 3 + 1].SetActive(true);
                            LJ_StarCount_GO[i * 3 + 2].SetActive(false);
                        }
                        else if (LJ_SaveData_Level_CS.lj_Chapter_1_2[i] == "4")
                        {
                            LJ_StarCount_GO[i * 3].SetActive(true);
                            LJ_StarCount_GO[i * 3 + 1].SetActive(true);
                            LJ_StarCount_GO[i * 3 + 2].SetActive(true);
                        }
                        else
                        {
                            LJ_StarCount_GO[i * 3].SetActive(false);
                            LJ_StarCount_GO[i * 3 + 1].SetActive(false);
                            LJ_StarCount_GO[i * 3 + 2].SetActive(false);
                        }

                    }
                    break;

                case 3:
                    for (int i = 0; i < 10; ++i)
                    {
                        if (LJ_SaveData_Level_CS.lj_Chapter_1_3[i] == "2")
                        {
                            LJ_StarCount_GO[i * 3].SetActive(true);
                            LJ_StarCount_GO[i * 3 + 1].SetActive(false);
                            LJ_StarCount_GO[i * 3 + 2].SetActive(false);
                        }
                        else if (LJ_SaveData_Level_CS.lj_Chapter_1_3[i] == "3")
                        {
                            LJ_StarCount_GO[i * 3].SetActive(true);
                            LJ_StarCount_GO[i * 3 + 1].SetActive(true);
                            LJ_StarCount_GO[i * 3 + 2].SetActive(false);
                        }
                        else if (LJ_SaveData_Level_CS.lj_Chapter_1_3[i] == "4")
                        {
                            LJ_StarCount_GO[i * 3].SetActive(true);
                            LJ_StarCount_GO[i * 3 + 1].SetActive(true);
                            LJ_StarCount_GO[i * 3 + 2].SetActive(true);
                        }
                        else
                        {
                            LJ_StarCount_GO[i * 3].SetActive(false);
                            LJ_StarCount_GO[i * 3 + 1].SetActive(false);
                            LJ_StarCount_GO[i * 3 + 2].SetActive(false);
                        }

                    }
                    break;

                case 4:
                    for (int i = 0; i < 10; ++i)
                    {
                        if (LJ_SaveData_Level_CS.lj_Chapter_1_4[i] == "2")
                        {
                            LJ_StarCount_GO[i * 3].SetActive(true);
                            LJ_StarCount_GO[i * 3 + 1].SetActive(false);
                            LJ_StarCount_GO[i * 3 + 2].SetActive(false);
                        }
                        else if (LJ_SaveData_Level_CS.lj_Chapter_1_4[i] == "3")
                        {
                            LJ_StarCount_GO[i * 3].SetActive(true);
                            LJ_StarCount_GO[i * 3 + 1].SetActive(true);
                            LJ_StarCount_GO[i * 3 + 2].SetActive(false);
                        }
                        else if (LJ_SaveData_Level_CS.lj_Chapter_1_4[i] == "4")
                        {
                            LJ_StarCount_GO[i * 3].SetActive(true);
                            LJ_StarCount_GO[i * 3 + 1].SetActive(true);
                            LJ_StarCount_GO[i * 3 + 2].SetActive(true);
                        }
                        else
                        {
                            LJ_StarCount_GO[i * 3].SetActive(false);
                            LJ_StarCount_GO[i * 3 + 1].SetActive(false);
                            LJ_StarCount_GO[i * 3 + 2].SetActive(false);
                        }

                    }
                    break;



            }
        }
        else if (lj_SaveData_CS.LJ_NowMode == 1)
        {
            // Mode 1 applies the same star mapping to the Chapter_2_x arrays.
            switch (lj_chapterindex)
            {
                case 1:
                    for (int i = 0; i < 10; ++i)
                    {
                        if (LJ_SaveData_Level_CS.lj_Chapter_2_1[i] == "2")
                        {
                            LJ_StarCount_GO[i * 3].SetActive(true);
                            LJ_StarCount_GO[i * 3 + 1].SetActive(false);
                            LJ_StarCount_GO[i * 3 + 2].SetActive(false);
                        }
                        else if (LJ_SaveData_Level_CS.lj_Chapter_2_1[i] == "3")
                        {
                            LJ_StarCount_GO[i * 3].SetActive(true);
                            LJ_StarCount_GO[i * 3 + 1].SetActive(true);
                            LJ_StarCount_GO[i * 3 + 2].SetActive(false);
                        }
                        else if (LJ_SaveData_Level_CS.lj_Chapter_2_1[i] == "4")
                        {
                            LJ_StarCount_GO[i * 3].SetActive(true);
                            LJ_StarCount_GO[i * 3 + 1].SetActive(true);
                            LJ_StarCount_GO[i * 3 + 2].SetActive(true);
                        }
                        else
                        {
                            LJ_StarCount_GO[i * 3].SetActive(false);
                            LJ_StarCount_GO[i * 3 + 1].SetActive(false);
                            LJ_StarCount_GO[i * 3 + 2].SetActive(false);
                        }

                    }
                    break;

                case 2:
                    for (int i = 0; i < 10; ++i)
                    {
                        if (LJ_SaveData_Level_CS.lj_Chapter_2_2[i] == "2")
                        {
                            LJ_StarCount_GO[i * 3].SetActive(true);
                            LJ_StarCount_GO[i * 3 + 1].SetActive(false);
                            LJ_StarCount_GO[i * 3 + 2].SetActive(false);
                        }
                        else if (LJ_SaveData_Level_CS.lj_Chapter_2_2[i] == "3")
                        {
                            LJ_StarCount_GO[i * 3].SetActive(true);
                            LJ_StarCount_GO[i * 3 + 1].SetActive(true);
                            LJ_StarCount_GO[i * 3 + 2].SetActive(false);
                        }
                        else if (LJ_SaveData_Level_CS.lj_Chapter_2_2[i] == "4")
                        {
                            LJ_StarCount_GO[i * 3].SetActive(true);
                            LJ_StarCount_GO[i * 3 + 1].SetActive(true);
                            LJ_StarCount_GO[i * 3 + 2].SetActive(true);
                        }
                        else
                        {
                            LJ_StarCount_GO[i * 3].SetActive(false);
                            LJ_StarCount_GO[i * 3 + 1].SetActive(false);
                            LJ_StarCount_GO[i * 3 + 2].SetActive(false);
                        }

                    }
                    break;

                case 3:
                    for (int i = 0; i < 10; ++i)
                    {
                        if (LJ_SaveData_Level_CS.lj_Chapter_2_3[i] == "2")
                        {
                            LJ_StarCount_GO[i * 3].SetActive(true);
                            LJ_StarCount_GO[i * 3 + 1].SetActive(false);
                            LJ_StarCount_GO[i * 3 + 2].SetActive(false);
                        }
                        else if (LJ_SaveData_Level_CS.lj_Chapter_2_3[i] == "3")
                        {
                            LJ_StarCount_GO[i * 3].SetActive(true);
                            LJ_StarCount_GO[i * 3 + 1].SetActive(true);
                            LJ_StarCount_GO[i * 3 + 2].SetActive(false);
                        }
                        else if (LJ_SaveData_Level_CS.lj_Chapter_2_3[i] == "4")
                        {
                            LJ_StarCount_GO[i * 3].SetActive(true);
                            LJ_StarCount_GO[i * 3 + 1].SetActive(true);
                            LJ_StarCount_GO[i * 3 + 2].SetActive(true);
                        }
                        else
                        {
                            LJ_StarCount_GO[i * 3].SetActive(false);
                            LJ_StarCount_GO[i * 3 + 1].SetActive(false);
                            LJ_StarCount_GO[i * 3 + 2].SetActive(false);
                        }

                    }
                    break;

                case 4:
                    for (int i = 0; i < 10; ++i)
                    {
                        if (LJ_SaveData_Level_CS.lj_Chapter_2_4[i] == "2")
                        {
                            LJ_StarCount_GO[i * 3].SetActive(true);
                            LJ_StarCount_GO[i * 3 + 1].SetActive(false);
                            LJ_StarCount_GO[i * 3 + 2].SetActive(false);
                        }
                        else if (LJ_SaveData_Level_CS.lj_Chapter_2_4[i] == "3")
                        {
                            LJ_StarCount_GO[i * 3].SetActive(true);
                            LJ_StarCount_GO[i * 3 + 1].SetActive(true);
                            LJ_StarCount_GO[i * 3 + 2].SetActive(false);
                        }
                        else if (LJ_SaveData_Level_CS.lj_Chapter_2_4[i] == "4")
                        {
                            LJ_StarCount_GO[i * 3].SetActive(true);
                            LJ_StarCount_GO[i * 3 + 1].SetActive(true);
                            LJ_StarCount_GO[i * 3 + 2].SetActive(true);
                        }
                        else
                        {
                            LJ_StarCount_GO[i * 3].SetActive(false);
                            LJ_StarCount_GO[i * 3 + 1].SetActive(false);
                            LJ_StarCount_GO[i * 3 + 2].SetActive(false);
                        }

                    }
                    break;
            }
        }






    }


    /// <summary>
    /// Reports whether chapter n (1 to 4) in the current mode has a level marked "1", or, for
    /// chapters 1 to 3, a mode-3 entry marked "1". It returns on the first match. A chapter with no
    /// match falls through to the lj_Mode3 check and then returns false.
    /// </summary>
    bool lj_Check_Chapter_New_FUN(int lj_checkchapercount)
    {


        if (lj_SaveData_CS.LJ_NowMode == 0)
        {
            for (int i = 0; i < 10; ++i)
            {
                // The switch sits inside the loop, so each pass checks index i of the one array
                // chosen by the chapter number. A number outside 1 to 4 matches nothing, and the
                // loop ends without a result.
                switch (lj_checkchapercount)
                {
                    case 1:
                        if (LJ_SaveData_Level_CS.lj_Chapter_1_1[i] == "1")
                        {
                            return true;
                        }
                        break;
                    case 2:
                        if (LJ_SaveData_Level_CS.lj_Chapter_1_2[i] == "1")
                        {
                            return true;
                        }
                        break;
                    case 3:
                        if (LJ_SaveData_Level_CS.lj_Chapter_1_3[i] == "1")
                        {
                            return true;
                        }
                        break;
                    case 4:
                        if (LJ_SaveData_Level_CS.lj_Chapter_1_4[i] == "1")
                        {
                            return true;
                        }
                        break;
                }
            }
        }
        else if (lj_SaveData_CS.LJ_NowMode == 1)
        {
            // Mode 1 runs the same scan over the Chapter_2_x arrays. Any other mode skips straight
            // to the lj_Mode3 check.
            for (int i = 0; i < 10; ++i)
            {
                switch (lj_checkchapercount)
                {
                    case 1:
                        if (LJ_SaveData_Level_CS.lj_Chapter_2_1[i] == "1")
                        {
                            return true;
                        }
                        break;
                    case 2:
                        if (LJ_SaveData_Level_CS.lj_Chapter_2_2[i] == "1")
                        {
                            return true;
                        }
                        break;
                    case 3:
                        if (LJ_SaveData_Level_CS.lj_Chapter_2_3[i] == "1")
                        {
                            return true;
                        }
                        break;
                    case 4:
                        if (LJ_SaveData_Level_CS.lj_Chapter_2_4[i] == "1")
                        {
                            return true;
                        }
                        break;
                }
            }
        }
        // Chapter 4 has no mode-3 entry to check. For chapters 1 to 3 the entry is lj_Mode3[n-1];
        // for example, chapter 3 reads lj_Mode3[2].
        if(lj_checkchapercount <= 3)
        {
            if(LJ_SaveData_Level_CS.lj_Mode3[lj_checkchapercount-1] == "1")
            {
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// Reports whether the mode not currently shown has any level marked "1" in its chapters 1 to
    /// 4. Mode 1 scans the Chapter_1_x arrays, mode 0 scans the Chapter_2_x arrays, and any other
    /// mode returns false.
    /// </summary>
    bool lj_Check_Color_New_FUN()
    {
        int k = 0;
        if (lj_SaveData_CS.LJ_NowMode == 1)
        {
            // k runs from 0 to 9, but only the values 1 to 4 match a case, so the passes for 0 and
            // 5 to 9 do nothing. The effective scan covers four chapters of ten levels each.
            for (k = 0; k < 10; ++k)
            {
                for (int i = 0; i < 10; ++i)
                {
                    switch (k)
                    {
                        case 1:
                            if (LJ_SaveData_Level_CS.lj_Chapter_1_1[i] == "1")
                            {
                                return true;
                            }
                            break;
                        case 2:
                            if (LJ_SaveData_Level_CS.lj_Chapter_1_2[i] == "1")
                            {
                                return true;
                            }
                            break;
                        case 3:
                            if (LJ_SaveData_Level_CS.lj_Chapter_1_3[i] == "1")
                            {
                                return true;
                            }
                            break;
                        case 4:
                            if (LJ_SaveData_Level_CS.lj_Chapter_1_4[i] == "1")
                            {
                                return true;
                            }
                            break;
                    }
                }
            }
        }
        else if (lj_SaveData_CS.LJ_NowMode == 0)
        {
            // When mode 0 is shown, the same scan reads the Chapter_2_x arrays instead.
            for (k = 0; k < 10; ++k)
            {
                for (int i = 0; i < 10; ++i)
                {
                    switch (k)
                    {
                        case 1:
                            if (LJ_SaveData_Level_CS.lj_Chapter_2_1[i] == "1")
                            {
                                return true;
                            }
                            break;
                        case 2:
                            if (LJ_SaveData_Level_CS.lj_Chapter_2_2[i] == "1")
                            {
                                return true;
                            }
                            break;
                        case 3:
                            if (LJ_SaveData_Level_CS.lj_Chapter_2_3[i] == "1")
                            {
                                return true;
                            }
                            break;
                        case 4:
                            if (LJ_SaveData_Level_CS.lj_Chapter_2_4[i] == "1")
                            {
                                return true;
                            }
                            break;
                    }
                }
            }
        }


        return false;
    }

    /// <summary>
    /// True only when the current chapter's lj_Mode3 entry is "1". LJ_NowTargetChapter must be at
    /// least 1 for the index to be valid; for example, chapter 3 reads lj_Mode3[2].
    /// </summary>
    bool lj_Check_Mode3_New_FUN()
    {
        if (LJ_SaveData_Level_CS.lj_Mode3[lj_SaveData_CS.LJ_NowTargetChapter-1]=="1")
        {
            return true;
        }
        return false;
    }


}
