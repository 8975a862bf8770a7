using UnityEngine;

/// <summary>
/// LJ_MainPage_Main.cs : The main page script.
/// </summary>
public class LJ_MainPage_Main : MonoBehaviour {
    //~~~~~~~~~~~~~~~~~~~~~~~~
    public LJ_GUI_FingerTouch LJ_GUI_FingerTouch_CS;
    public LJ_SaveData LJ_SaveData_CS;
    public TextMesh LJ_TXT_Touch;
    //~~~~~~~~~~~~~~~~~~~~~~~~
    private float lj_ShowSpeedDeltaTime;
    private bool lj_AddorSub = true;
    //~~~~~~~~~~~~~
    public GameObject LJ_PauseQuit_GO;
    //~~~~~~~~~~~~~
    public GameObject LJ_Update_GO;
    //~~~~~~~~~~~~


	// Use this for initialization
	void Start () {
        // lj_ShowSpeedDeltaTime doubles as the alpha of LJ_TXT_Touch, so 1 starts the prompt fully
        // opaque and fading out.
        lj_ShowSpeedDeltaTime = 1f;//Reset
        lj_AddorSub = true;//Reset

        // Find returns null when no object has this name, and then the return path below is
        // skipped entirely.
        if (GameObject.Find("LJ_SaveData") != null)
        {//Found It
            LJ_SaveData_CS = GameObject.Find("LJ_SaveData").GetComponent<LJ_SaveData>();



            //Return ---------------------------------
            if (LJ_SaveData_CS.LJ_Return == true)
            {//If Select Level -------------------------------
                // Only the level page is left active before LJ_Return_FUN runs; the life count is
                // recalculated before the save call that follows.
                LJ_GUI_FingerTouch_CS.LJ_GUI_Page_Main_GO.SetActive(false);
                LJ_GUI_FingerTouch_CS.LJ_GUI_Page_Select_GO.SetActive(false);
                LJ_GUI_FingerTouch_CS.LJ_GUI_Page_Level_GO.SetActive(true);
                LJ_GUI_FingerTouch_CS.LJ_Return_FUN();//Level
                LJ_SaveData_CS.LJ_TimeCalculateToLife_FUN();//Number Of Life 
                LJ_SaveData_CS.LJ_SaveData_Player_FUN();//Save
            }//If Select Level -------------------------------
            //Return ----------------------
        }
       
	}//Start() ----------------------------

    //MenuButton
    //.........
    private void lj_EndGame_FUN()
    {//Quit Game
        Application.Quit();//End Game
    }//lj_EndGame_FUN() ------------------------------

	// Update is called once per frame
	void Update () {
        //Pause
        //==============
        if (Input.GetKeyDown("escape"))
        {//Press
            // Escape first closes LJ_Update_GO if it is open and leaves the pause panel alone;
            // only when it is hidden does Escape toggle the pause panel.
            if (LJ_Update_GO.activeSelf == true)
            {//Holding Question
                LJ_Update_GO.SetActive(false);//Hide
            }//Holding Question
            else
            {//Normal
                if (LJ_PauseQuit_GO.activeSelf == false)
                {//First Time
                    LJ_PauseQuit_GO.SetActive(true);//Show Pause GO
                 
                }//First Time
                else
                {//Leave
                    LJ_PauseQuit_GO.SetActive(false);//Hide Pause GO
                }//Leave
            }//Normal
        }//Press
        //==============
        //Pause


        //Finger Touch
        //.........
        if (LJ_GUI_FingerTouch_CS.LJ_GUI_Page_Main_GO.activeSelf == true)
        {//If Main Page -------------------
            //Show Touch --------
            if (lj_AddorSub == true)
            {//Sub
                // Alpha moves one unit per second, so each direction takes about 1 s and a full
                // cycle about 2 s; at 60 fps each frame changes it by about 0.017.
                lj_ShowSpeedDeltaTime -= Time.deltaTime;//Color Sub
                if (0.0f >= lj_ShowSpeedDeltaTime)
                {//Change
                    // The clamp keeps alpha within 0..1 on a long frame.
                    lj_ShowSpeedDeltaTime = 0.0f;//Reset
                    lj_AddorSub = false;//Change
                }//Change
                // Only alpha changes; RGB is copied from the current colour.
                LJ_TXT_Touch.color = new Color(LJ_TXT_Touch.color.r, LJ_TXT_Touch.color.g, LJ_TXT_Touch.color.b, lj_ShowSpeedDeltaTime);
            }//Sub
            else
            {//Add
                lj_ShowSpeedDeltaTime += Time.deltaTime;//Color Add
                if (1.0f < lj_ShowSpeedDeltaTime)
                {//Change
                    lj_ShowSpeedDeltaTime = 1.0f;//Reset
                    lj_AddorSub = true;//Change
                }//Change
                LJ_TXT_Touch.color = new Color(LJ_TXT_Touch.color.r, LJ_TXT_Touch.color.g, LJ_TXT_Touch.color.b, lj_ShowSpeedDeltaTime);
            }//Add
            //Show Touch --------
        }//If Main Page -------------------
	}//Update() --------------------------
}//Public Class -----------------------------------
