/*
 * Shows a warning panel for three seconds, with text picked from word arrays set in the Inspector.
 * LJ_SettingAndShow_FUN picks the text from an event name and a number, and for some events also
 * from the mode and chapter held by the LJ_SaveData object found in Start. Both text meshes always
 * get the same string, and then the panel is shown. A delayed call to lj_HideWarning_FUN hides the
 * panel and clears the text, and LJ_StopWarning_FUN does the same at once. Events that read save
 * data need Start to have found the LJ_SaveData object first.
 */
using UnityEngine;

/// <summary>
/// LJ_WarningSystem.cs : Shows Warning Messages For A Few Seconds
/// </summary>
public class LJ_WarningSystem : MonoBehaviour {
    //~~~~~~~~~~~~~~~~~
    private LJ_SaveData lj_SaveData_CS;//Load Warning Word From SaveData

    /// <summary>
    /// Used whole by the "color" event, with no index.
    /// </summary>
    public string LJ_EventWord_Color;
    /// <summary>
    /// The Chapter arrays are read at indices 0 to 4 by the "chpater" event, so each needs five
    /// entries; B is used when LJ_NowMode is 0 and W for any other mode.
    /// </summary>
    public string[] LJ_EventWord_Chapter_B;
    public string[] LJ_EventWord_Chapter_W;
    /// <summary>
    /// The Level arrays are laid out in blocks of ten per chapter, for chapters 1 to 4, so up to
    /// forty entries are read.
    /// </summary>
    public string[] LJ_EventWord_Level_B;
    public string[] LJ_EventWord_Level_W;
    public string[] LJ_EventWord_Story;
    /// <summary>
    /// Indexed by LJ_NowTargetChapter minus one.
    /// </summary>
    public string[] LJ_EventWord_Mode3;
    public string[] LJ_EventWord_EnterLevel;
    //~~~~~~~~~~~
    public GameObject LJ_GUI_Warning_GO;
    public TextMesh LJ_TXT_Warning_TM;
    /// <summary>
    /// Always holds the same text as LJ_TXT_Warning_TM, so the two layers stay in step.
    /// </summary>
    public TextMesh LJ_TXT_Warning_2_TM;//Shadow Layer
    //~~~~~~~~~~~
    public TextMesh LJ_TXT_SelectPage_Level_TM;
    /// <summary>
    /// Supplies the number placed inside the "EnterLevel" message.
    /// </summary>
    public LJ_MainPage_HPTimer LJ_MainPage_HPTimer_CS;
    //~~~~~~~~~~~
    public GameObject LJ_Update_GO;
    //~~~~~~~~~~~~~~~~~

	// Use this for initialization
	void Start () {
        // The panel starts hidden, so it only appears after LJ_SettingAndShow_FUN is called.
        LJ_GUI_Warning_GO.SetActive(false);//Start Hide


        //Called Save Data
        //--------------------------
        if (GameObject.Find("LJ_SaveData") != null)
        {//Found It
            // If no object named LJ_SaveData exists, this field stays unset and the mode and
            // chapter lookups below have nothing to read.
            lj_SaveData_CS = GameObject.Find("LJ_SaveData").GetComponent<LJ_SaveData>();
        }//Found It
        //--------------------------
        //Called Save Data
	}//Start() ------------------------

	// Update is called once per frame
	void Update () {
	}//Update() ---------------------

    /// <summary>
    /// An event name that matches no case, or a number that no branch accepts, leaves the old text
    /// in place, but the panel is still shown and the hide timer still restarts.
    /// </summary>
    public void LJ_SettingAndShow_FUN(string lj_eventname, int lj_number)
    {//Setting Warning And Show It
        switch(lj_eventname)
        {//Okay

            case "mode3":
                if (lj_number == 1)
                {//Enter
                    // Chapter 1 reads index 0 and chapter 2 reads index 1.
                    LJ_TXT_Warning_TM.text = LJ_EventWord_Mode3[lj_SaveData_CS.LJ_NowTargetChapter-1];
                    LJ_TXT_Warning_2_TM.text = LJ_TXT_Warning_TM.text;
                }//Enter
            break;

            case "color":
                if (lj_number == 1)
                {//Color
                    LJ_TXT_Warning_TM.text = LJ_EventWord_Color;
                    LJ_TXT_Warning_2_TM.text = LJ_TXT_Warning_TM.text;
                }//Color
                break;

            // Only lj_number values 1 to 5 set text, each reading index lj_number minus one from
            // the array for the current mode.
            case "chpater":
                if (lj_number == 1)
                {//First
                    if (lj_SaveData_CS.LJ_NowMode == 0)
                    {//B
                        LJ_TXT_Warning_TM.text = LJ_EventWord_Chapter_B[0];
                        LJ_TXT_Warning_2_TM.text = LJ_TXT_Warning_TM.text;
                    }//B
                    else
                    {//W
                        LJ_TXT_Warning_TM.text = LJ_EventWord_Chapter_W[0];
                        LJ_TXT_Warning_2_TM.text = LJ_TXT_Warning_TM.text;
                    }//W
                }//First

                if (lj_number == 2)
                {//Second
                    if (lj_SaveData_CS.LJ_NowMode == 0)
                    {//B
                        LJ_TXT_Warning_TM.text = LJ_EventWord_Chapter_B[1];
                        LJ_TXT_Warning_2_TM.text = LJ_TXT_Warning_TM.text;
                    }//B
                    else
                    {//W
                        LJ_TXT_Warning_TM.text = LJ_EventWord_Chapter_W[1];
                        LJ_TXT_Warning_2_TM.text = LJ_TXT_Warning_TM.text;
                    }//W
                }//Second
                if (lj_number == 3)
                {//Third
                    if (lj_SaveData_CS.LJ_NowMode == 0)
                    {//B
                        LJ_TXT_Warning_TM.text = LJ_EventWord_Chapter_B[2];
                        LJ_TXT_Warning_2_TM.text = LJ_TXT_Warning_TM.text;
                    }//B
                    else
                    {//W
                        LJ_TXT_Warning_TM.text = LJ_EventWord_Chapter_W[2];
                        LJ_TXT_Warning_2_TM.text = LJ_TXT_Warning_TM.text;
                    }//W
                }//Third
                if (lj_number == 4)
                {//forth
                    if (lj_SaveData_CS.LJ_NowMode == 0)
                    {//B
                        LJ_TXT_Warning_TM.text = LJ_EventWord_Chapter_B[3];
                        LJ_TXT_Warning_2_TM.text = LJ_TXT_Warning_TM.text;
                    }//B
                    else
                    {//W
                        LJ_TXT_Warning_TM.text = LJ_EventWord_Chapter_W[3];
                        LJ_TXT_Warning_2_TM.text = LJ_TXT_Warning_TM.text;
                    }//W
                }//forth
                if (lj_number == 5)
                {//fifth
                    if (lj_SaveData_CS.LJ_NowMode == 0)
                    {//B
                        LJ_TXT_Warning_TM.text = LJ_EventWord_Chapter_B[4];
                        LJ_TXT_Warning_2_TM.text = LJ_TXT_Warning_TM.text;
                    }else
                    {//W
                        LJ_TXT_Warning_TM.text = LJ_EventWord_Chapter_W[4];
                        LJ_TXT_Warning_2_TM.text = LJ_TXT_Warning_TM.text;
                    }//W
                }//fifth
            break;

            case "level":

                // Mode 0 reads the B array and any other mode reads the W array.
                if (lj_SaveData_CS.LJ_NowMode == 0)
                {//Black
                    if (lj_SaveData_CS.LJ_NowTargetChapter == 1)
                    {//First Chapter Level
                        // Index is (lj_number - 1) plus ten for each chapter after the first. For
                        // example, chapter 1 with level 4 reads index 3.
                        LJ_TXT_Warning_TM.text = LJ_EventWord_Level_B[lj_number-1];
                        LJ_TXT_Warning_2_TM.text = LJ_TXT_Warning_TM.text;
                    }//First Chapter Level
                    else if (lj_SaveData_CS.LJ_NowTargetChapter == 2)
                    {//secon Chapter Level
                        // For example, chapter 2 with level 3 gives (3 - 1) + 10 = 12.
                        LJ_TXT_Warning_TM.text = LJ_EventWord_Level_B[(lj_number - 1) + 10];
                        LJ_TXT_Warning_2_TM.text = LJ_TXT_Warning_TM.text;
                    }//secon Chapter Level
                    else if (lj_SaveData_CS.LJ_NowTargetChapter == 3)
                    {//three Chapter Level
                        LJ_TXT_Warning_TM.text = LJ_EventWord_Level_B[(lj_number - 1) + 20];
                        LJ_TXT_Warning_2_TM.text = LJ_TXT_Warning_TM.text;
                    }//three Chapter Level
                    else if (lj_SaveData_CS.LJ_NowTargetChapter == 4)
                    {//four Chapter Level
                        LJ_TXT_Warning_TM.text = LJ_EventWord_Level_B[(lj_number - 1) + 30];
                        LJ_TXT_Warning_2_TM.text = LJ_TXT_Warning_TM.text;
                    }//four Chapter Level
                }//Black
                else
                {//White
                    // A chapter outside 1 to 4 matches no branch and sets no text.
                    if (lj_SaveData_CS.LJ_NowTargetChapter == 1)
                    {//First Chapter Level
                        LJ_TXT_Warning_TM.text = LJ_EventWord_Level_W[lj_number - 1];
                        LJ_TXT_Warning_2_TM.text = LJ_TXT_Warning_TM.text;
                    }//First Chapter Level
                    else if (lj_SaveData_CS.LJ_NowTargetChapter == 2)
                    {//secon Chapter Level
                        LJ_TXT_Warning_TM.text = LJ_EventWord_Level_W[(lj_number - 1) + 10];
                        LJ_TXT_Warning_2_TM.text = LJ_TXT_Warning_TM.text;
                    }//secon Chapter Level
                    else if (lj_SaveData_CS.LJ_NowTargetChapter == 3)
                    {//three Chapter Level
                        LJ_TXT_Warning_TM.text = LJ_EventWord_Level_W[(lj_number - 1) + 20];
                        LJ_TXT_Warning_2_TM.text = LJ_TXT_Warning_TM.text;
                    }//three Chapter Level
                    else if (lj_SaveData_CS.LJ_NowTargetChapter == 4)
                    {//four Chapter Level
                        LJ_TXT_Warning_TM.text = LJ_EventWord_Level_W[(lj_number - 1) + 30];
                        LJ_TXT_Warning_2_TM.text = LJ_TXT_Warning_TM.text;
                    }//four Chapter Level
                }//White

                break;

            // Both messages share parts 0 and 3 of LJ_EventWord_Story, with the level name from
            // the select page placed before part 3. Number 0 puts part 1 in the middle and number
            // 1 puts part 2 there.
            case "story":
                if (lj_number == 0)
                {//Enter continue
                    LJ_TXT_Warning_TM.text = LJ_EventWord_Story[0] + LJ_EventWord_Story[1] + LJ_TXT_SelectPage_Level_TM.text + LJ_EventWord_Story[3];
                    LJ_TXT_Warning_2_TM.text = LJ_TXT_Warning_TM.text;
                }//Enter continue
                else if (lj_number == 1)
                {//Enter New
                    LJ_TXT_Warning_TM.text = LJ_EventWord_Story[0] + LJ_EventWord_Story[2] + LJ_TXT_SelectPage_Level_TM.text + LJ_EventWord_Story[3];
                    LJ_TXT_Warning_2_TM.text = LJ_TXT_Warning_TM.text;
                }//Enter New
                break;

            case "EnterLevel":
                // This event ignores lj_number and places the value returned by LJ_GetAddTime_FUN
                // between the two EnterLevel parts.
                LJ_TXT_Warning_TM.text = LJ_EventWord_EnterLevel[0] + LJ_MainPage_HPTimer_CS.LJ_GetAddTime_FUN() + LJ_EventWord_EnterLevel[1];
                LJ_TXT_Warning_2_TM.text = LJ_TXT_Warning_TM.text;
            break;
        }//Okay
 
        //Show
        LJ_GUI_Warning_GO.SetActive(true);
        // Cancelling any pending hide first means a new warning gets a full three seconds, and an
        // earlier timer cannot hide it early.
        CancelInvoke("lj_HideWarning_FUN");
        Invoke("lj_HideWarning_FUN", 3f);
    }//LJ_SettingAndShow_FUN() ------------------

    //Stop This Warning
    //.........
    public void LJ_StopWarning_FUN()
    {//Stop
        // Cancelling the pending hide stops a later delayed call from acting on a warning shown
        // after this one.
        CancelInvoke("lj_HideWarning_FUN");//Stop
        LJ_GUI_Warning_GO.SetActive(false);//Hide
        LJ_TXT_Warning_2_TM.text = string.Empty;//Delete
        LJ_TXT_Warning_TM.text = string.Empty;//Delete
    }//LJ_StopWarning_FUN() --------------------

    //Hide Invoke
    //............
    private void lj_HideWarning_FUN()
    {//Hide
        // Runs three seconds after the last LJ_SettingAndShow_FUN call, unless LJ_StopWarning_FUN
        // cancelled it. It does the same hide and clear as that method.
        LJ_GUI_Warning_GO.SetActive(false);//Hide
        LJ_TXT_Warning_2_TM.text = string.Empty;//Delete
        LJ_TXT_Warning_TM.text = string.Empty;//Delete
    }//lj_HideWarning_FUN() ---------------------
}//Public Class --------------------------------------------
