/*
 * Runs the end-of-level result panel: LJ_Result_FUN locks touch input, labels and colours the
 * panel by mode, scores the run and saves its best rating. It then starts a chain of timed Invoke
 * calls that reveal the time, then the death count, then up to three stars. The last step of that
 * chain shows the end warning and sets LJ_GameOverTouch so input is accepted again. A run earns
 * one base star plus one for each of two per-level checks; each check compares either the game
 * timer or the death count against a limit, as chosen by parallel arrays. When no LJ_SaveData
 * object exists, the LJ_Test fields take the place of the saved chapter, level and mode, and
 * nothing is saved.
 */
using UnityEngine;

public class LJ_Result_BackGround : MonoBehaviour {
	
	private LJ_SaveData lj_SaveData_CS;
	public LJ_FingerTouch LJ_FingerTouch_CS;
	
	public LJ_Main LJ_Main_CS;
	/// <summary>
	/// Holds 1 to 3 after scoring: the base star plus up to two passed checks. The reveal chain
	/// reads it to decide how many stars to show.
	/// </summary>
	private int lj_ResultCheck_GetStarCount = 1;
	
	public GameObject LJ_Result_BackGround_GO;
	public TextMesh LJ_TXT_Result_LevelNumber_TM;
	public TextMesh LJ_TXT_Result_StoryName_TM;
	public TextMesh LJ_TXT_Result_FinishiTime_TM;
	public TextMesh LJ_TXT_Result_DeadCount_TM;
	public GameObject[] LJ_Result_Stars;
	public Texture[] LJ_Result_BackGround_Texture;
	
	/// <summary>
	/// Read only when no LJ_SaveData object was found at Start.
	/// </summary>
	public int LJ_TestLevel = 1;
	public int LJ_TestChapter = 1;
	public int LJ_TestMode;
	
	private LJ_SaveData_Level LJ_SaveData_Level_CS;
	
	/// <summary>
	/// Each pair is indexed by (chapter-1)*10+(level-1). When the bool is false, the int at the
	/// same index is a time limit checked against LJ_GameTimer; when true, it is a maximum death
	/// count checked against LJ_PlayerDeadCount. Each array needs at least chapter*10 entries for
	/// the highest chapter played.
	/// </summary>
	public bool[] LJ_ResultCheck_B_1_isDeadCount;
	public int[] LJ_ResultCheck_B_1_Count;
	public bool[] LJ_ResultCheck_B_2_isDeadCount;
	public int[] LJ_ResultCheck_B_2_Count;
	public bool[] LJ_ResultCheck_W_1_isDeadCount;
	public int[] LJ_ResultCheck_W_1_Count;
	public bool[] LJ_ResultCheck_W_2_isDeadCount;
	public int[] LJ_ResultCheck_W_2_Count;
	
	
	/// <summary>
	/// Mode 3 uses one entry per chapter, at index chapter-1, and always applies both the time
	/// check and the death check.
	/// </summary>
	public int[] LJ_ResultCheck_Mode3_Time_Count;
	public int[] LJ_ResultCheck_Mode3_Dead_Count;
	
	public GameObject LJ_TXT_Result_EndWarming_GO;
	
	
	//偵測Sound
	private LJ_Sound lj_Sound_CS;
	
	// Use this for initialization
	void Start () 
	{
		//偵測安裝檔
		if(GameObject.Find("LJ_SaveData")!=null)
		{
			// Both components come from the same object, so they are either both set or both left
			// null. lj_SaveData_CS being null is what selects the test path later.
			lj_SaveData_CS = GameObject.Find("LJ_SaveData").GetComponent<LJ_SaveData>();
			LJ_SaveData_Level_CS = GameObject.Find("LJ_SaveData").GetComponent<LJ_SaveData_Level>();
		}
		
		// Both stay hidden until a result is shown.
		LJ_Result_BackGround_GO.SetActive(false);
		LJ_TXT_Result_EndWarming_GO.SetActive(false);
		
		// Unlike the save data lookup, this runs without a null check, so an LJ_Sound object must
		// exist.
		lj_Sound_CS = GameObject.Find("LJ_Sound").GetComponent<LJ_Sound>();
	}
	
	public void LJ_Result_FUN()
	{
		//鎖住控制 (LJ_GameOverTouch就無反應)
		LJ_FingerTouch_CS.LJ_StopAllTouchEvent_FUN();
		
		if(lj_SaveData_CS!=null)
		{
			//關卡數字
			if(lj_SaveData_CS.LJ_NowMode == 3)
			{
				// Mode 3 shows the chapter followed by the constant 11 instead of the saved level
				// number.
				LJ_TXT_Result_LevelNumber_TM.text = lj_SaveData_CS.LJ_NowTargetChapter.ToString()+" - "+11;
				if(!LJ_Main_CS.LJ_NowIsWhiteMode)
				{
					// Dark mode pairs white text with background texture 0, and white mode pairs
					// black text with texture 1. The test path uses the same pairing but chooses
					// by LJ_TestMode == 0.
					LJ_TXT_Result_LevelNumber_TM.color = Color.white;
					LJ_TXT_Result_StoryName_TM.color = Color.white;
					LJ_TXT_Result_FinishiTime_TM.color = Color.white;
					LJ_TXT_Result_DeadCount_TM.color = Color.white;
					//背景底圖
					LJ_Result_BackGround_GO.renderer.material.mainTexture = LJ_Result_BackGround_Texture[0];
				}
				else
				{
					LJ_TXT_Result_LevelNumber_TM.color = Color.black;
					LJ_TXT_Result_StoryName_TM.color = Color.black;
					LJ_TXT_Result_FinishiTime_TM.color = Color.black;
					LJ_TXT_Result_DeadCount_TM.color = Color.black;
					//背景底圖
					LJ_Result_BackGround_GO.renderer.material.mainTexture = LJ_Result_BackGround_Texture[1];
				}
			}
			else
			{
				LJ_TXT_Result_LevelNumber_TM.text = lj_SaveData_CS.LJ_NowTargetChapter.ToString()+" - "+lj_SaveData_CS.LJ_NowTargetLevel.ToString();
				if(!LJ_Main_CS.LJ_NowIsWhiteMode)
				{
					LJ_TXT_Result_LevelNumber_TM.color = Color.white;
					LJ_TXT_Result_StoryName_TM.color = Color.white;
					LJ_TXT_Result_FinishiTime_TM.color = Color.white;
					LJ_TXT_Result_DeadCount_TM.color = Color.white;
					//背景底圖
					LJ_Result_BackGround_GO.renderer.material.mainTexture = LJ_Result_BackGround_Texture[0];
				}
				else
				{
					LJ_TXT_Result_LevelNumber_TM.color = Color.black;
					LJ_TXT_Result_StoryName_TM.color = Color.black;
					LJ_TXT_Result_FinishiTime_TM.color = Color.black;
					LJ_TXT_Result_DeadCount_TM.color = Color.black;
					//背景底圖
					LJ_Result_BackGround_GO.renderer.material.mainTexture = LJ_Result_BackGround_Texture[1];
				}
			}
		}
		else
		{
			LJ_TXT_Result_LevelNumber_TM.text = LJ_TestChapter.ToString()+" - "+LJ_TestLevel.ToString();
			if(LJ_TestMode == 0)
			{
				LJ_TXT_Result_LevelNumber_TM.color = Color.white;
				LJ_TXT_Result_StoryName_TM.color = Color.white;
				LJ_TXT_Result_FinishiTime_TM.color = Color.white;
				LJ_TXT_Result_DeadCount_TM.color = Color.white;
				//背景底圖
				LJ_Result_BackGround_GO.renderer.material.mainTexture = LJ_Result_BackGround_Texture[0];
			}
			else
			{
				LJ_TXT_Result_LevelNumber_TM.color = Color.black;
				LJ_TXT_Result_StoryName_TM.color = Color.black;
				LJ_TXT_Result_FinishiTime_TM.color = Color.black;
				LJ_TXT_Result_DeadCount_TM.color = Color.black;
				//背景底圖
				LJ_Result_BackGround_GO.renderer.material.mainTexture = LJ_Result_BackGround_Texture[1];
			}
		}
		
		LJ_Result_BackGround_GO.SetActive(true);
		
		//計算玩家完成的星星數，並給予懲罰與說明
		if(lj_SaveData_CS!=null)
		{
			lj_CheckLevelFinish_FUN();
			Invoke("lj_Show_Result_FinishiTime",1.0f);
		}
		else
		{
			lj_Test_CheckLevelFinish_FUN();
			Invoke("lj_Test_Show_Result_FinishiTime",1.0f);
		}
	}
	
	private void lj_CheckLevelFinish_FUN()
	{
		// Reset to the base star because the field outlives one result.
		lj_ResultCheck_GetStarCount = 1;
		//以10為底數計算已完成的主題關卡(5-1以50為答案)
		int lj_Now_Chapter_Level = ((lj_SaveData_CS.LJ_NowTargetChapter - 1)*10)+(lj_SaveData_CS.LJ_NowTargetLevel - 1);
		if(lj_SaveData_CS.LJ_NowMode == 0)
		{
			//B-1
			if(!LJ_ResultCheck_B_1_isDeadCount[lj_Now_Chapter_Level])
			{
				// A failed time check turns the finish time text red and a failed death check
				// turns the death text red. Either failure leaves the count unchanged.
				if(LJ_Main_CS.LJ_GameTimer <= LJ_ResultCheck_B_1_Count[lj_Now_Chapter_Level])
				{
					lj_ResultCheck_GetStarCount++;
				}
				else
				{
					LJ_TXT_Result_FinishiTime_TM.color = Color.red;
				}
			}
			else
			{
				if(LJ_Main_CS.LJ_PlayerDeadCount <= LJ_ResultCheck_B_1_Count[lj_Now_Chapter_Level])
				{
					lj_ResultCheck_GetStarCount++;
				}
				else
				{
					LJ_TXT_Result_DeadCount_TM.color = Color.red;
				}
			}
			
			//B-2
			if(!LJ_ResultCheck_B_2_isDeadCount[lj_Now_Chapter_Level])
			{
				if(LJ_Main_CS.LJ_GameTimer <= LJ_ResultCheck_B_2_Count[lj_Now_Chapter_Level])
				{
					lj_ResultCheck_GetStarCount++;
				}
				else
				{
					LJ_TXT_Result_FinishiTime_TM.color = Color.red;
				}
			}
			else
			{
				if(LJ_Main_CS.LJ_PlayerDeadCount <= LJ_ResultCheck_B_2_Count[lj_Now_Chapter_Level])
				{
					lj_ResultCheck_GetStarCount++;
				}
				else
				{
					LJ_TXT_Result_DeadCount_TM.color = Color.red;
				}
			}
		}
		else if(lj_SaveData_CS.LJ_NowMode == 1)
		{
			//W-1
			if(!LJ_ResultCheck_W_1_isDeadCount[lj_Now_Chapter_Level])
			{
				if(LJ_Main_CS.LJ_GameTimer <= LJ_ResultCheck_W_1_Count[lj_Now_Chapter_Level])
				{
					lj_ResultCheck_GetStarCount++;
				}
				else
				{
					LJ_TXT_Result_FinishiTime_TM.color = Color.red;
				}
			}
			else
			{
				if(LJ_Main_CS.LJ_PlayerDeadCount <= LJ_ResultCheck_W_1_Count[lj_Now_Chapter_Level])
				{
					lj_ResultCheck_GetStarCount++;
				}
				else
				{
					LJ_TXT_Result_DeadCount_TM.color = Color.red;
				}
			}
			//W-2
			if(!LJ_ResultCheck_W_2_isDeadCount[lj_Now_Chapter_Level])
			{
				if(LJ_Main_CS.LJ_GameTimer <= LJ_ResultCheck_W_2_Count[lj_Now_Chapter_Level])
				{
					lj_ResultCheck_GetStarCount++;
				}
				else
				{
					LJ_TXT_Result_FinishiTime_TM.color = Color.red;
				}
			}
			else
			{
				if(LJ_Main_CS.LJ_PlayerDeadCount <= LJ_ResultCheck_W_2_Count[lj_Now_Chapter_Level])
				{
					lj_ResultCheck_GetStarCount++;
				}
				else
				{
					LJ_TXT_Result_DeadCount_TM.color = Color.red;
				}
			}
		}
		else if(lj_SaveData_CS.LJ_NowMode == 3)
		{
			//Mode3-1
			if(LJ_Main_CS.LJ_GameTimer <= LJ_ResultCheck_Mode3_Time_Count[lj_SaveData_CS.LJ_NowTargetChapter-1])
			{
				lj_ResultCheck_GetStarCount++;
			}
			else
			{
				LJ_TXT_Result_FinishiTime_TM.color = Color.red;
			}
			if(LJ_Main_CS.LJ_PlayerDeadCount <= LJ_ResultCheck_Mode3_Dead_Count[lj_SaveData_CS.LJ_NowTargetChapter-1])
			{
				lj_ResultCheck_GetStarCount++;
			}
			else
			{
				LJ_TXT_Result_DeadCount_TM.color = Color.red;
			}
		}
		
		// The stored rating is a string holding 1 plus the star count, so 1 to 3 stars save as "2"
		// to "4". It is parsed and only ever raised. Example: 2 stars make 3, which replaces "2"
		// but leaves "4" alone. Chapters outside 1 to 4 save nothing.
		if(lj_SaveData_CS.LJ_NowMode == 0)
		{
			switch(lj_SaveData_CS.LJ_NowTargetChapter)
			{
			case 1:
				if(System.Convert.ToInt32(LJ_SaveData_Level_CS.lj_Chapter_1_1[lj_SaveData_CS.LJ_NowTargetLevel-1]) < (1+lj_ResultCheck_GetStarCount))
				{
					LJ_SaveData_Level_CS.lj_Chapter_1_1[lj_SaveData_CS.LJ_NowTargetLevel-1] = (1+lj_ResultCheck_GetStarCount).ToString();
				}
				break;
			case 2:
				if(System.Convert.ToInt32(LJ_SaveData_Level_CS.lj_Chapter_1_2[lj_SaveData_CS.LJ_NowTargetLevel-1]) < (1+lj_ResultCheck_GetStarCount))
				{
					LJ_SaveData_Level_CS.lj_Chapter_1_2[lj_SaveData_CS.LJ_NowTargetLevel-1] = (1+lj_ResultCheck_GetStarCount).ToString();
				}
				break;
			case 3:
				if(System.Convert.ToInt32(LJ_SaveData_Level_CS.lj_Chapter_1_3[lj_SaveData_CS.LJ_NowTargetLevel-1]) < (1+lj_ResultCheck_GetStarCount))
				{
					LJ_SaveData_Level_CS.lj_Chapter_1_3[lj_SaveData_CS.LJ_NowTargetLevel-1] = (1+lj_ResultCheck_GetStarCount).ToString();
				}
				break;
			case 4:
				if(System.Convert.ToInt32(LJ_SaveData_Level_CS.lj_Chapter_1_4[lj_SaveData_CS.LJ_NowTargetLevel-1]) < (1+lj_ResultCheck_GetStarCount))
				{
					LJ_SaveData_Level_CS.lj_Chapter_1_4[lj_SaveData_CS.LJ_NowTargetLevel-1] = (1+lj_ResultCheck_GetStarCount).ToString();
				}
				break;
			}
		}
		else if(lj_SaveData_CS.LJ_NowMode == 1)
		{
			switch(lj_SaveData_CS.LJ_NowTargetChapter)
			{
			case 1:
				if(System.Convert.ToInt32(LJ_SaveData_Level_CS.lj_Chapter_2_1[lj_SaveData_CS.LJ_NowTargetLevel-1]) < (1+lj_ResultCheck_GetStarCount))
				{
					LJ_SaveData_Level_CS.lj_Chapter_2_1[lj_SaveData_CS.LJ_NowTargetLevel-1] = (1+lj_ResultCheck_GetStarCount).ToString();
				}
				break;
			case 2:
				if(System.Convert.ToInt32(LJ_SaveData_Level_CS.lj_Chapter_2_2[lj_SaveData_CS.LJ_NowTargetLevel-1]) < (1+lj_ResultCheck_GetStarCount))
				{
					LJ_SaveData_Level_CS.lj_Chapter_2_2[lj_SaveData_CS.LJ_NowTargetLevel-1] = (1+lj_ResultCheck_GetStarCount).ToString();
				}
				break;
			case 3:
				if(System.Convert.ToInt32(LJ_SaveData_Level_CS.lj_Chapter_2_3[lj_SaveData_CS.LJ_NowTargetLevel-1]) < (1+lj_ResultCheck_GetStarCount))
				{
					LJ_SaveData_Level_CS.lj_Chapter_2_3[lj_SaveData_CS.LJ_NowTargetLevel-1] = (1+lj_ResultCheck_GetStarCount).ToString();
				}
				break;
			case 4:
				if(System.Convert.ToInt32(LJ_SaveData_Level_CS.lj_Chapter_2_4[lj_SaveData_CS.LJ_NowTargetLevel-1]) < (1+lj_ResultCheck_GetStarCount))
				{
					LJ_SaveData_Level_CS.lj_Chapter_2_4[lj_SaveData_CS.LJ_NowTargetLevel-1] = (1+lj_ResultCheck_GetStarCount).ToString();
				}
				break;
			}
		}
		else if(lj_SaveData_CS.LJ_NowMode == 3)
		{
			// Mode 3 keeps one rating per chapter, at index chapter-1.
			if(System.Convert.ToInt32(LJ_SaveData_Level_CS.lj_Mode3[lj_SaveData_CS.LJ_NowTargetChapter-1]) < (1+lj_ResultCheck_GetStarCount))
			{
				LJ_SaveData_Level_CS.lj_Mode3[lj_SaveData_CS.LJ_NowTargetChapter-1] = (1+lj_ResultCheck_GetStarCount).ToString();
			}
		}
		
		// The three-star sound plays only when both checks passed; otherwise the one-or-two-star
		// sound plays.
		if(lj_ResultCheck_GetStarCount >= 3)
		{
			lj_Sound_CS.LJ_Sound_Win3_FUN();
		}
		else
		{
			lj_Sound_CS.LJ_Sound_Win12_FUN();
		}
		// The total returned by the level data is stored on the save object and then passed back
		// to LJ_CheckLevel_FUN, so the rating written above is counted.
		lj_SaveData_CS.LJ_Player_SaveStar = LJ_SaveData_Level_CS.LJ_UpdateStarCount_FUN();
		
		LJ_SaveData_Level_CS.LJ_CheckLevel_FUN(lj_SaveData_CS.LJ_Player_SaveStar);
	}
	
	//顯示完成時間
	private void lj_Show_Result_FinishiTime()
	{
		//以10為底數計算已完成的主題關卡(5-1以50為答案)
		int lj_Now_Chapter_Level = ((lj_SaveData_CS.LJ_NowTargetChapter - 1)*10)+(lj_SaveData_CS.LJ_NowTargetLevel - 1);
		// "X" is left when neither check of this level is time-based, meaning there is no time
		// target to show.
		string lj_FinishTime_String = "X";
		//Normal Mode
		if(lj_SaveData_CS.LJ_NowMode == 0)
		{
			if(!LJ_ResultCheck_B_1_isDeadCount[lj_Now_Chapter_Level])
			{
				lj_FinishTime_String = LJ_ResultCheck_B_1_Count[lj_Now_Chapter_Level].ToString();
			}
			
			// If both checks are time-based, the second one's limit overwrites the first, so only
			// B_2's target is displayed.
			if(!LJ_ResultCheck_B_2_isDeadCount[lj_Now_Chapter_Level])
			{
				lj_FinishTime_String = LJ_ResultCheck_B_2_Count[lj_Now_Chapter_Level].ToString();
			}
		}
		else if(lj_SaveData_CS.LJ_NowMode == 1)
		{
			//Bad World Mode
			if(!LJ_ResultCheck_W_1_isDeadCount[lj_Now_Chapter_Level])
			{
				lj_FinishTime_String = LJ_ResultCheck_W_1_Count[lj_Now_Chapter_Level].ToString();
			}
			
			if(!LJ_ResultCheck_W_2_isDeadCount[lj_Now_Chapter_Level])
			{
				lj_FinishTime_String = LJ_ResultCheck_W_2_Count[lj_Now_Chapter_Level].ToString();
			}
		}
		else if(lj_SaveData_CS.LJ_NowMode == 3)
		{
			//Mode3
			lj_FinishTime_String = LJ_ResultCheck_Mode3_Time_Count[lj_SaveData_CS.LJ_NowTargetChapter-1].ToString();
		}
		// Example: a timer of 37.8 with a target of 40 shows "37 / 40".
		LJ_TXT_Result_FinishiTime_TM.text = Mathf.Floor(LJ_Main_CS.LJ_GameTimer).ToString()+" / "+lj_FinishTime_String;
		// Each step schedules the next one second later, so the values appear one after another.
		Invoke("lj_Show_Result_DeadCount",1.0f);
	}
	
	//顯示失敗次數
	private void lj_Show_Result_DeadCount()
	{
		int lj_Now_Chapter_Level = ((lj_SaveData_CS.LJ_NowTargetChapter - 1)*10)+(lj_SaveData_CS.LJ_NowTargetLevel - 1);
		// Mirrors the time display: "X" remains when neither check counts deaths, and the second
		// check's limit wins when both do.
		string lj_DeadCount_String = "X";
		//Normal Mode
		if(lj_SaveData_CS.LJ_NowMode == 0)
		{
			if(LJ_ResultCheck_B_1_isDeadCount[lj_Now_Chapter_Level])
			{
				lj_DeadCount_String = LJ_ResultCheck_B_1_Count[lj_Now_Chapter_Level].ToString();
			}
			
			if(LJ_ResultCheck_B_2_isDeadCount[lj_Now_Chapter_Level])
			{
				lj_DeadCount_String = LJ_ResultCheck_B_2_Count[lj_Now_Chapter_Level].ToString();
			}
		}
		//Bad World Mode
		else if(lj_SaveData_CS.LJ_NowMode == 1)
		{
			if(LJ_ResultCheck_W_1_isDeadCount[lj_Now_Chapter_Level])
			{
				lj_DeadCount_String = LJ_ResultCheck_W_1_Count[lj_Now_Chapter_Level].ToString();
			}
			
			if(LJ_ResultCheck_W_2_isDeadCount[lj_Now_Chapter_Level])
			{
				lj_DeadCount_String = LJ_ResultCheck_W_2_Count[lj_Now_Chapter_Level].ToString();
			}
		}
		else if(lj_SaveData_CS.LJ_NowMode == 3)
		{
			//Mode3
			lj_DeadCount_String = LJ_ResultCheck_Mode3_Dead_Count[lj_SaveData_CS.LJ_NowTargetChapter-1].ToString();
		}
		LJ_TXT_Result_DeadCount_TM.text = LJ_Main_CS.LJ_PlayerDeadCount.ToString()+" / "+lj_DeadCount_String;
		Invoke("lj_Show_Result_Star",1.0f);
	}
	
	//開始顯示獎勵星星
	private void lj_Show_Result_Star()
	{
		// A 0.3 s pause comes before the first star, and 0.3 s separates each later star.
		Invoke("lj_Show_Result_Star_1",0.3f);
	}
	
	//第一顆星星
	private void lj_Show_Result_Star_1()
	{
		// The first star always appears because the count starts at 1. The chain continues only
		// while the count reaches the next star.
		LJ_Result_Stars[0].SetActive(true);
		if(lj_ResultCheck_GetStarCount >= 2)
		{
			Invoke("lj_Show_Result_Star_2",0.3f);
		}
		else
		{
			// Wherever the chain stops, the warning is shown and input is released, so this
			// happens exactly once per result.
			LJ_TXT_Result_EndWarming_GO.SetActive(true);
			LJ_FingerTouch_CS.LJ_GameOverTouch = true;
		}
	}
	
	//第二顆星星
	private void lj_Show_Result_Star_2()
	{
		LJ_Result_Stars[1].SetActive(true);
		if(lj_ResultCheck_GetStarCount >= 3)
		{
			Invoke("lj_Show_Result_Star_3",0.3f);
		}
		else
		{
			LJ_TXT_Result_EndWarming_GO.SetActive(true);
			LJ_FingerTouch_CS.LJ_GameOverTouch = true;
		}
	}
	
	//第三顆星星
	private void lj_Show_Result_Star_3()
	{
		LJ_Result_Stars[2].SetActive(true);
		LJ_TXT_Result_EndWarming_GO.SetActive(true);
		LJ_FingerTouch_CS.LJ_GameOverTouch = true;
	}
	
	/// <summary>
	/// Same scoring as lj_CheckLevelFinish_FUN, driven by the test fields. It has no mode 3 branch,
	/// writes no save data and only plays the sound. A test mode other than 0 or 1 leaves one star.
	/// </summary>
	private void lj_Test_CheckLevelFinish_FUN()
	{
		lj_ResultCheck_GetStarCount = 1;
		//以10為底數計算已完成的主題關卡(5-1以50為答案)
		int lj_Now_Chapter_Level = ((LJ_TestChapter - 1)*10)+(LJ_TestLevel - 1);
		
		//normal mode
		if(LJ_TestMode == 0)
		{
			//B-1
			if(!LJ_ResultCheck_B_1_isDeadCount[lj_Now_Chapter_Level])
			{
				if(LJ_Main_CS.LJ_GameTimer <= LJ_ResultCheck_B_1_Count[lj_Now_Chapter_Level])
				{
					lj_ResultCheck_GetStarCount++;
				}
				else
				{
					LJ_TXT_Result_FinishiTime_TM.color = Color.red;
				}
			}
			else
			{
				if(LJ_Main_CS.LJ_PlayerDeadCount <= LJ_ResultCheck_B_1_Count[lj_Now_Chapter_Level])
				{
					lj_ResultCheck_GetStarCount++;
				}
				else
				{
					LJ_TXT_Result_DeadCount_TM.color = Color.red;
				}
			}
			
			//B-2
			if(!LJ_ResultCheck_B_2_isDeadCount[lj_Now_Chapter_Level])
			{
				if(LJ_Main_CS.LJ_GameTimer <= LJ_ResultCheck_B_2_Count[lj_Now_Chapter_Level])
				{
					lj_ResultCheck_GetStarCount++;
				}
				else
				{
					LJ_TXT_Result_FinishiTime_TM.color = Color.red;
				}
			}
			else
			{
				if(LJ_Main_CS.LJ_PlayerDeadCount <= LJ_ResultCheck_B_2_Count[lj_Now_Chapter_Level])
				{
					lj_ResultCheck_GetStarCount++;
				}
				else
				{
					LJ_TXT_Result_DeadCount_TM.color = Color.red;
				}
			}
		}
		//bad world mode
		else if(LJ_TestMode == 1)
		{
			//W-1
			if(!LJ_ResultCheck_W_1_isDeadCount[lj_Now_Chapter_Level])
			{
				if(LJ_Main_CS.LJ_GameTimer <= LJ_ResultCheck_W_1_Count[lj_Now_Chapter_Level])
				{
					lj_ResultCheck_GetStarCount++;
				}
				else
				{
					LJ_TXT_Result_FinishiTime_TM.color = Color.red;
				}
			}
			else
			{
				if(LJ_Main_CS.LJ_PlayerDeadCount <= LJ_ResultCheck_W_1_Count[lj_Now_Chapter_Level])
				{
					lj_ResultCheck_GetStarCount++;
				}
				else
				{
					LJ_TXT_Result_DeadCount_TM.color = Color.red;
				}
			}
			//W-2
			if(!LJ_ResultCheck_W_2_isDeadCount[lj_Now_Chapter_Level])
			{
				if(LJ_Main_CS.LJ_GameTimer <= LJ_ResultCheck_W_2_Count[lj_Now_Chapter_Level])
				{
					lj_ResultCheck_GetStarCount++;
				}
				else
				{
					LJ_TXT_Result_FinishiTime_TM.color = Color.red;
				}
			}
			else
			{
				if(LJ_Main_CS.LJ_PlayerDeadCount <= LJ_ResultCheck_W_2_Count[lj_Now_Chapter_Level])
				{
					lj_ResultCheck_GetStarCount++;
				}
				else
				{
					LJ_TXT_Result_DeadCount_TM.color = Color.red;
				}
			}
		}
		
		if(lj_ResultCheck_GetStarCount >= 3)
		{
			lj_Sound_CS.LJ_Sound_Win3_FUN();
		}
		else
		{
			lj_Sound_CS.LJ_Sound_Win12_FUN();
		}
	}
	
	//顯示完成時間
	private void lj_Test_Show_Result_FinishiTime()
	{
		//以10為底數計算已完成的主題關卡(5-1以50為答案)
		int lj_Now_Chapter_Level = ((LJ_TestChapter - 1)*10)+(LJ_TestLevel - 1);
		// Because there is no mode 3 branch, any test mode other than 0 or 1 shows "X" as the
		// target.
		string lj_FinishTime_String = "X";
		//Normal Mode
		if(LJ_TestMode == 0)
		{
			if(!LJ_ResultCheck_B_1_isDeadCount[lj_Now_Chapter_Level])
			{
				lj_FinishTime_String = LJ_ResultCheck_B_1_Count[lj_Now_Chapter_Level].ToString();
			}
			
			if(!LJ_ResultCheck_B_2_isDeadCount[lj_Now_Chapter_Level])
			{
				lj_FinishTime_String = LJ_ResultCheck_B_2_Count[lj_Now_Chapter_Level].ToString();
			}
		}
		else if(LJ_TestMode == 1)
		{
			//Bad World Mode
			if(!LJ_ResultCheck_W_1_isDeadCount[lj_Now_Chapter_Level])
			{
				lj_FinishTime_String = LJ_ResultCheck_W_1_Count[lj_Now_Chapter_Level].ToString();
			}
			
			if(!LJ_ResultCheck_W_2_isDeadCount[lj_Now_Chapter_Level])
			{
				lj_FinishTime_String = LJ_ResultCheck_W_2_Count[lj_Now_Chapter_Level].ToString();
			}
		}
		LJ_TXT_Result_FinishiTime_TM.text = Mathf.Floor(LJ_Main_CS.LJ_GameTimer).ToString()+" / "+lj_FinishTime_String;
		Invoke("lj_Test_Show_Result_DeadCount",1.0f);
	}
	
	//顯示失敗次數
	private void lj_Test_Show_Result_DeadCount()
	{
		int lj_Now_Chapter_Level = ((LJ_TestChapter - 1)*10)+(LJ_TestLevel - 1);
		string lj_DeadCount_String = "X";
		//Normal Mode
		if(LJ_TestMode == 0)
		{
			if(LJ_ResultCheck_B_1_isDeadCount[lj_Now_Chapter_Level])
			{
				lj_DeadCount_String = LJ_ResultCheck_B_1_Count[lj_Now_Chapter_Level].ToString();
			}
			
			if(LJ_ResultCheck_B_2_isDeadCount[lj_Now_Chapter_Level])
			{
				lj_DeadCount_String = LJ_ResultCheck_B_2_Count[lj_Now_Chapter_Level].ToString();
			}
		}
		//Bad World Mode
		else if(LJ_TestMode == 1)
		{
			if(LJ_ResultCheck_W_1_isDeadCount[lj_Now_Chapter_Level])
			{
				lj_DeadCount_String = LJ_ResultCheck_W_1_Count[lj_Now_Chapter_Level].ToString();
			}
			
			if(LJ_ResultCheck_W_2_isDeadCount[lj_Now_Chapter_Level])
			{
				lj_DeadCount_String = LJ_ResultCheck_W_2_Count[lj_Now_Chapter_Level].ToString();
			}
		}
		LJ_TXT_Result_DeadCount_TM.text = LJ_Main_CS.LJ_PlayerDeadCount.ToString()+" / "+lj_DeadCount_String;
		// Joins the same star reveal used by the saved path, so both paths end the same way.
		Invoke("lj_Show_Result_Star",1.0f);
	}
}
