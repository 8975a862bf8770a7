/*
 * Drives the touch menus of the game's front end. Each frame it advances a fade on a full-screen
 * quad. It then casts a ray from a single finger's release point and acts on the tag of the
 * collider it hits: switching chapter or mode, opening the select, story or update panels, or
 * starting a level. Shared state (mode, chapter, level, lives, return flag) lives in a save
 * component on the scene object "LJ_SaveData". A level-record component on that same object holds
 * per-level strings that decide stars and story locks. Starting a game saves, mutes the audio
 * source and loads "BlackWHite" one second later.
 */
using UnityEngine;

public class LJ_GUI_FingerTouch : MonoBehaviour {
	
	//免費版修改
	public bool LJ_IsFreeVersion;
	
	//各種分頁的遊戲物件
	public LJ_WarningSystem 		LJ_WarningSystem_CS;
	public LJ_MainPage_Level 		LJ_MainPage_Level_CS;
	public GameObject 				LJ_GUI_Page_Main_GO;
	public GameObject 				LJ_GUI_Page_Select_GO;
	public GameObject 				LJ_GUI_Page_Level_GO;
	public GameObject 				LJ_GUI_Page_SelectPage_GO;
	public GameObject 				LJ_GUI_Page_Story_GO;  
	
	//存檔資料
	private LJ_SaveData				lj_SaveData_CS;
	
	//主畫面和關卡說明文字
	public TextMesh[]				LJ_LevelName_TM;
	
	//各種模式轉換畫面
	public Texture[]				LJ_NowMode_Texture; 
	
	//中間Loading效果
	public GameObject				LJ_Effect_Loading_GO;		//中間Loading效果Object
	/// <summary>
	/// While true, Update advances the fade each frame; it is cleared when the fade reaches its
	/// end.
	/// </summary>
	private	bool					lj_Effect_Loading_Action;	//中間Loading是否啟動
	/// <summary>
	/// Runs from 0 to 2. From 0 to 1 the quad brightens from black to white at full alpha. From 1
	/// to 2 it stays white while alpha drops as 2 minus this value.
	/// </summary>
	private float					LJ_Effect_Loading_Color;	//Loading效果顏色值
	
	public GameObject				LJ_MouseTouchEffect_GO;		//滑鼠點擊畫面效果
	public GameObject 				LJ_PauseQuit_GO;			//離開遊戲使用的Object
	public GameObject[]				LJ_PauseQuit_Title_Quit_GO;	//離開遊戲使用的文字Object
    public GameObject               LJ_Update_GO;               //版本說明

	private int						lj_Save_ModeIndex;			//暫存選擇畫面的模式
	private LJ_Sound				lj_Sound_CS;				//聲音實體
	
	public GameObject[]				LJ_Fork_Story;				//叉叉效果
	private LJ_SaveData_Level		LJ_SaveData_Level_CS;		//關卡資料
	public TextMesh					LJ_Show_Level_TM;			//用來顯示所選的關卡 - Level
	public TextMesh					LJ_Show_Name_TM;			//用來顯示所選的關卡 - 標題
	public string[]					LJ_Show_StoryName;			//関卡名稱
	public TextMesh					LJ_Story_Name_TM;			//故事標題
	public TextMesh					LJ_Story_Content_TM;		//故事內容文字
	public string[]					LJ_Story_Content_B;			//黑門故事
	public string[]					LJ_Story_Content_W;			//白門故事
	public string[]					LJ_Story_Name_UpDown;		//故事名稱 - 上&下
 	/// <summary>
 	/// Three star objects. Each selection first deactivates all three, then
 	/// lj_CheckStarCount_SelectPage_FUN turns on one, two or all three from the record string.
 	/// </summary>
 	public GameObject[]				LJ_SelectPage_Star_GO;		//用來顯示選關獲得星星數目
	
	/// <summary>
	/// Awake runs before Start, so the current mode is already the saved one when Start builds the
	/// labels.
	/// </summary>
	void Awake(){
		if(GameObject.Find("LJ_SaveData")!=null){
			lj_SaveData_CS = GameObject.Find("LJ_SaveData").GetComponent<LJ_SaveData>();
			LJ_SaveData_Level_CS = GameObject.Find("LJ_SaveData").GetComponent<LJ_SaveData_Level>();
		}
		
		//讀取前次存檔，為了顯示
		lj_SaveData_CS.LJ_NowMode = lj_SaveData_CS.LJ_Save_Mode;
	}
	
	// Use this for initialization
	void Start () {
		// LJ_Return is set true by lj_SelectPage_StartGame before the game scene loads. While it
		// is set, the chapter already in the save data is kept rather than reset to chapter 1.
		if(!lj_SaveData_CS.LJ_Return) {
			//更換關卡資料為Chapter 1
			LJ_ChangeLevelName_FUN(1);
		}
		
		//設定中間渲染特效
		lj_Effect_Loading_Action = false;
		LJ_Effect_Loading_GO.SetActive(false);
		// The quad is hidden and then restarted at once, so the scene opens with a full
		// black-to-white-to-clear fade.
		lj_Effect_Loading_Init_FUN();
		
		LJ_Fork_Story[0].SetActive(false);
		LJ_Fork_Story[1].SetActive(false);
		
		// The quit path and the start-game path use this component to set the music volume to
		// zero.
		lj_Sound_CS = GameObject.Find("LJ_Sound").GetComponent<LJ_Sound>();
	}
	
	//讓中間渲染產生效果
	private void lj_Effect_Loading_Init_FUN(){
		lj_Effect_Loading_Action = true;
		LJ_Effect_Loading_GO.renderer.material.color = new Color(0,0,0,1);
		LJ_Effect_Loading_Color = 0;
		//物件是啟動的,可以讓渲染啟動並執行	
		LJ_Effect_Loading_GO.SetActive(true);
	}
				
	//方片渲染動作
	private void lj_Effect_Loading_Action_FUN(){
		// The rate is 2 per second, so each half takes about 0.5 s. At 60 fps deltaTime is about
		// 0.0167, adding about 0.033 per frame, so each half takes about 30 frames.
		if(lj_Effect_Loading_Action){
			
			if(LJ_Effect_Loading_Color<1){
				LJ_Effect_Loading_Color += Time.deltaTime*2.0f;
				// Clamping to exactly 1 means the next frame enters the second half from a clean
				// white value.
				if(LJ_Effect_Loading_Color>=1){
					LJ_Effect_Loading_Color = 1;
				}
				LJ_Effect_Loading_GO.renderer.material.color = new Color(LJ_Effect_Loading_Color,LJ_Effect_Loading_Color,LJ_Effect_Loading_Color,1);
			}
			else{
				LJ_Effect_Loading_Color += Time.deltaTime*2.0f;
				// Clamping at 2 gives a final alpha of 0 before the object is deactivated.
				if(LJ_Effect_Loading_Color>=2){
					LJ_Effect_Loading_Color = 2;
					lj_Effect_Loading_Action = false;
					LJ_Effect_Loading_GO.SetActive(false);
				}
				// Alpha is 2 minus the value; for example, 1.5 gives alpha 0.5.
				LJ_Effect_Loading_GO.renderer.material.color = new Color(1,1,1,2-LJ_Effect_Loading_Color);
			}	
		}
	}
	
	// Update is called once per frame
	void Update () {
		lj_Effect_Loading_Action_FUN();
		
		int count = Input.touchCount;
	    // Only exactly one touch is handled. With two or more fingers down, no tap or touch effect
	    // happens, so the loop below runs once.
	    if (count==1) {
	        for(int i=0;i<count;i++) {
	           Touch touch = Input.GetTouch(i); 
               
               //產生射線
               Ray ray = Camera.main.ScreenPointToRay(touch.position);
               RaycastHit hit;
               
               // Buttons act on release. The ray from the main camera is limited to 50 world
               // units.
               if (touch.phase == TouchPhase.Ended)
               {
                   if (Physics.Raycast(ray, out hit, 50))
                   {
						  // The pause-quit overlay is checked first, but nothing returns
						  // afterwards. The same hit is still checked by the update-panel switch
						  // and the main tag switch below.
						  if(LJ_PauseQuit_GO.activeSelf){
							  switch(hit.collider.gameObject.tag){
								case "PauseQuit_Button_Back":
									LJ_PauseQuit_GO.SetActive(false);
									break;
								// The audio is muted and the three title objects turn yellow.
								// Elapsed time is converted to lives and player data is saved
								// before Application.Quit.
								case "PauseQuit_Button_Quit":
									
									//聲音歸零
									lj_Sound_CS.LJ_AudioSource.volume=0.0f;
				
									LJ_PauseQuit_Title_Quit_GO[0].renderer.material.color = Color.yellow;
				                    LJ_PauseQuit_Title_Quit_GO[1].renderer.material.color = Color.yellow;
				                    LJ_PauseQuit_Title_Quit_GO[2].renderer.material.color = Color.yellow;
									
									//遊戲離開存檔
									lj_SaveData_CS.LJ_TimeCalculateToLife_FUN();
									lj_SaveData_CS.LJ_SaveData_Player_FUN();
									
									Application.Quit();
									break;
							  }
						  }

                        //Buttons - 簡易版
                        if(LJ_Update_GO.activeSelf){
							  switch(hit.collider.gameObject.tag){
								case"Update_Button_Enter":
									//開啓連結
									Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.fullgame");
									break;
								case "Update_Button_Back":
                                    LJ_Update_GO.SetActive(false);
                                    break;
							  }
						  }
                         
                       // Main dispatch on the hit object's tag. Tags not listed here do nothing.
                       switch (hit.collider.gameObject.tag)
                        {
							//模式3
							case "Touch_Mode3":
								//Mode 3免費版需要升級
								if(LJ_MainPage_Level_CS.LJ_Fork_Mode3.activeSelf){
									LJ_WarningSystem_CS.LJ_SettingAndShow_FUN("mode3",1);
								}
								else{
									// From chapter 3 mode 3 opens the update panel. Otherwise it
									// sets mode 3 with target level 11 and opens the select page
									// directly.
									if(lj_SaveData_CS.LJ_NowTargetChapter == 3){
							            LJ_Update_GO.SetActive(true);
							        }
							        else{
							            lj_SaveData_CS.LJ_NowMode = 3;
							            lj_SaveData_CS.LJ_NowTargetLevel = 11;
							            lj_Show_LevelAndName_FUN();
							            LJ_SelectPage_Star_GO[0].SetActive(false);
										LJ_SelectPage_Star_GO[1].SetActive(false);
										LJ_SelectPage_Star_GO[2].SetActive(false);
							            // For mode 3, star lookup uses lj_Mode3 indexed by the
							            // chapter, not this level argument.
							            lj_CheckStarCount_SelectPage_FUN(11);
							            //Mode 3沒有故事
							            LJ_Fork_Story[0].SetActive(true);
							            LJ_Fork_Story[1].SetActive(true);
							            LJ_GUI_Page_SelectPage_GO.SetActive(true);
							        } 
								}
								break; 
								
							//變色
                            case "Touch_ChangeColor":
								//換色需要升級
								if(LJ_MainPage_Level_CS.LJ_Fork_Color.activeSelf){
									// A locked colour switch only shows the "color" warning.
									LJ_WarningSystem_CS.LJ_SettingAndShow_FUN("color",1);
								}
								else{
									// Mode toggles between 0 and 1 and the level page texture is
									// swapped to match. Any other mode value is left unchanged,
									// but it is still copied into LJ_Save_Mode and the labels are
									// still reset to chapter 1.
									lj_Effect_Loading_Init_FUN();	//畫面暗轉
									//換色
	                                if (lj_SaveData_CS.LJ_NowMode == 0)
	                                {
	                                    lj_SaveData_CS.LJ_NowMode = 1;
	                                    LJ_GUI_Page_Level_GO.renderer.material.mainTexture = LJ_NowMode_Texture[1];
	                                }
	                                else if(lj_SaveData_CS.LJ_NowMode == 1)
	                                {
	                                    lj_SaveData_CS.LJ_NowMode = 0;
	                                    LJ_GUI_Page_Level_GO.renderer.material.mainTexture = LJ_NowMode_Texture[0];
	                                }
	                                // Copying into LJ_Save_Mode makes the switch persist; leaving
	                                // the select page and the next Awake both restore the mode
	                                // from this field.
	                                lj_SaveData_CS.LJ_Save_Mode = lj_SaveData_CS.LJ_NowMode;	//模式記錄也要換色
	                                //回到Chapter 1的模式
	                                LJ_ChangeLevelName_FUN(1);
								}
                                
                                break; 
								
                            case "Touch_Chapter_1":
								//Chapter 1解鎖
								if(!LJ_MainPage_Level_CS.LJ_Fork_Chapter[0].activeSelf){
									// Labels and the fade change only when a different chapter is
									// tapped, so tapping the current chapter again does nothing.
									if(lj_SaveData_CS.LJ_NowTargetChapter!=1){
	                                    LJ_ChangeLevelName_FUN(1);
										//畫面暗轉
	                                    lj_Effect_Loading_Init_FUN();
	                                }
								}
								//章節需要解鎖
								else
								{
									// An active LJ_Fork_Chapter entry marks the chapter as locked;
									// the warning receives the chapter number.
									LJ_WarningSystem_CS.LJ_SettingAndShow_FUN("chpater",1);
								}
	                            break;
	                        case "Touch_Chapter_2":
								//Chapter 2免費版需要升級
								if(LJ_IsFreeVersion && lj_SaveData_CS.LJ_NowMode == 1){
									// In the free version, chapter 2 in mode 1 opens the update
									// panel and skips the lock check.
									LJ_Update_GO.SetActive(true);
								}
								else{
									//Chapter 2解鎖
									if(!LJ_MainPage_Level_CS.LJ_Fork_Chapter[1].activeSelf){
										if(lj_SaveData_CS.LJ_NowTargetChapter!=2){
		                                    LJ_ChangeLevelName_FUN(2);
											//畫面暗轉
		                                    lj_Effect_Loading_Init_FUN();
		                                }
									}
									//章節需要解鎖
									else
									{
										LJ_WarningSystem_CS.LJ_SettingAndShow_FUN("chpater",2);
									}
								}
								
	                            break;
	                        case "Touch_Chapter_3":
								//Chapter 3免費版需要升級
								if(LJ_IsFreeVersion){
									LJ_Update_GO.SetActive(true);
								}
								else{
									//Chapter 3解鎖
									if(!LJ_MainPage_Level_CS.LJ_Fork_Chapter[2].activeSelf){
										if(lj_SaveData_CS.LJ_NowTargetChapter!=3){
		                                    LJ_ChangeLevelName_FUN(3);
											//畫面暗轉
		                                    lj_Effect_Loading_Init_FUN();
		                                }
									}
									//章節需要解鎖
									else
									{
										LJ_WarningSystem_CS.LJ_SettingAndShow_FUN("chpater",3);
									}
								}
								
	                            break;
	                        case "Touch_Chapter_4":
	                            
	                                // The update panel is activated before the lock check below,
	                                // and that check still runs in the same tap.
	                                LJ_Update_GO.SetActive(true);
	                            
								//Chapter 4解鎖
								if(!LJ_MainPage_Level_CS.LJ_Fork_Chapter[3].activeSelf){
									if(lj_SaveData_CS.LJ_NowTargetChapter!=4){
	                                    LJ_ChangeLevelName_FUN(4);
										//畫面暗轉
	                                    lj_Effect_Loading_Init_FUN();
	                                }
								}
								//章節需要解鎖
								else
								{
									LJ_WarningSystem_CS.LJ_SettingAndShow_FUN("chpater",4);
								}
	                            break;
	                        case "Touch_Chapter_5":
	                            
	                                LJ_Update_GO.SetActive(true);
	                            
								//Chapter 5解鎖
								if(!LJ_MainPage_Level_CS.LJ_Fork_Chapter[4].activeSelf){
									if(lj_SaveData_CS.LJ_NowTargetChapter!=5){
	                                    LJ_ChangeLevelName_FUN(5);
										//畫面暗轉
	                                    lj_Effect_Loading_Init_FUN();
	                                }
								}
								//章節需要解鎖
								else
								{
									LJ_WarningSystem_CS.LJ_SettingAndShow_FUN("chpater",5);
								}
	                            break;
	                        case "Touch_Level_1":
	                            // Each level tag passes its number, 1 to 10, to
	                            // LJ_Level_Select_FUN, which applies the free-version and lock
	                            // rules.
	                            LJ_Level_Select_FUN(1);
	                            break;
	                        case "Touch_Level_2":
	                            LJ_Level_Select_FUN(2);
	                            break;
	                        case "Touch_Level_3":
	                            LJ_Level_Select_FUN(3);
	                            break;
	                        case "Touch_Level_4":
	                            LJ_Level_Select_FUN(4);
	                            break;
	                        case "Touch_Level_5":
	                            LJ_Level_Select_FUN(5);
	                            break;
	                        case "Touch_Level_6":
	                            LJ_Level_Select_FUN(6);
	                            break;
	                        case "Touch_Level_7":
	                            LJ_Level_Select_FUN(7);
	                            break;
	                        case "Touch_Level_8":
	                            LJ_Level_Select_FUN(8);
	                            break;
	                        case "Touch_Level_9":
	                            LJ_Level_Select_FUN(9);
	                            break;
	                        case "Touch_Level_10":
	                            LJ_Level_Select_FUN(10);
	                            break;
							// Tapping the select page background closes it and clears both story
							// Fork objects. It also restores the mode from LJ_Save_Mode, undoing
							// the temporary mode 3 set by Touch_Mode3.
							case "GUI_Page_SelectPage":
								LJ_GUI_Page_SelectPage_GO.SetActive(false);
								
								LJ_Fork_Story[0].SetActive(false);
								LJ_Fork_Story[1].SetActive(false);
								lj_SaveData_CS.LJ_NowMode = lj_SaveData_CS.LJ_Save_Mode;//遊戲模式回復存檔模式
								break;
							case "GUI_Page_Story":
								LJ_GUI_Page_Story_GO.SetActive(false);
								break;
							case"Button_Story_One":
								if(!LJ_Fork_Story[0].activeSelf){
									// true loads the black-door story and false loads the
									// white-door story, both for the current chapter and level.
									lj_Story_Setting_FUN(true);
									LJ_GUI_Page_Story_GO.SetActive(true);
								}
								else{
									LJ_WarningSystem_CS.LJ_SettingAndShow_FUN("story",0);
								}
								break;
							case"Button_Story_Two":
								if(!LJ_Fork_Story[1].activeSelf){
									lj_Story_Setting_FUN(false);
									LJ_GUI_Page_Story_GO.SetActive(true);
								}
								else{
									LJ_WarningSystem_CS.LJ_SettingAndShow_FUN("story",1);
								}
								break;
	                        case "Button_GameStart":
								// A game can start only while saved lives are above zero;
								// otherwise the "EnterLevel" warning is shown.
								if(lj_SaveData_CS.LJ_Player_SaveLife > 0){
	                            	lj_SelectPage_StartGame();
								}
								else{
									LJ_WarningSystem_CS.LJ_SettingAndShow_FUN("EnterLevel",0);
								}
	                            break;

                        }
                   }
               }
               
               //建立滑鼠點擊
               Vector3 mousePosition = touch.position;
               // The raw touch position has z equal to 0, and the spawned effect's z is forced to
               // 0 afterwards.
               Vector3 targetPosition = Camera.main.ScreenToWorldPoint(mousePosition);
               if (touch.phase == TouchPhase.Began)
               {
					// Any new touch first dismisses a visible warning, before any other action on
					// that touch.
					if(LJ_WarningSystem_CS.LJ_GUI_Warning_GO.activeSelf){
						LJ_WarningSystem_CS.LJ_StopWarning_FUN();
					}
                   //首頁轉場
                   if(LJ_GUI_Page_Main_GO.activeSelf){
						LJ_GUI_Page_Main_GO.SetActive(false);
						//物件設定啟動
						LJ_GUI_Page_Level_GO.SetActive(true);
						//畫面暗轉
						lj_Effect_Loading_Init_FUN();
                   }
                   else{
                       // On every later touch, a copy of the touch effect is created at the
                       // finger's world position.
                       GameObject obj = Instantiate(LJ_MouseTouchEffect_GO, targetPosition, Quaternion.identity) as GameObject;
                       obj.transform.position = new Vector3(obj.transform.position.x, obj.transform.position.y, 0);
                   }
               }
           }
        }
		
		//關卡雙開捷徑
		if(Input.GetKeyDown(KeyCode.A)){
			//進入Level 11
			lj_SaveData_CS.LJ_NowTargetLevel = 11;
			//讀資料，回到Chapter 1
			LJ_ChangeLevelName_FUN(1);
			//選取Level 3
			LJ_Level_Select_FUN(3);
			//選關畫面直接跳入遊戲
			lj_SelectPage_StartGame();
		}
		
		//模式雙開快捷鍵
		if(Input.GetKeyDown(KeyCode.S)){
			//進入Mode3
			lj_SaveData_CS.LJ_NowMode = 3;
			//讀資料，回到Chapter 1
			LJ_ChangeLevelName_FUN(1);
			//選關畫面直接跳入遊戲
			lj_SelectPage_StartGame();
		}
	}
	
	/************************************************************Function************************************************************/
	
	//切換關卡選單
	private void LJ_ChangeLevelName_FUN(int lj_chapterindex){
		if(lj_SaveData_CS!=null)lj_SaveData_CS.LJ_NowTargetChapter = lj_chapterindex;
		for(int i=0;i<10;i++){
			LJ_LevelName_TM[i].text = lj_chapterindex+" - "+(i+1);
		}
		LJ_MainPage_Level_CS.LJ_CheckClear_FUN();
	}
	
	//關卡選取
	private void LJ_Level_Select_FUN(int lj_level_count){
		//免費版需要升級
		if(LJ_IsFreeVersion){
			//Mode 1 - chapter 2以後需要升級, Mode 2 - chapter 3以後需要升級
			if((lj_SaveData_CS.LJ_NowMode == 0 && lj_SaveData_CS.LJ_NowTargetChapter==2 && lj_level_count>=6) || 
				(lj_SaveData_CS.LJ_NowMode == 0 && lj_SaveData_CS.LJ_NowTargetChapter>=3) ||
				(lj_SaveData_CS.LJ_NowMode == 1 && lj_SaveData_CS.LJ_NowTargetChapter>=2)){
				LJ_Update_GO.SetActive(true);
			}
			else{
				// LJ_Fork_Level is zero-based, so level n reads entry n-1. An active entry means
				// the level is locked.
				if(!LJ_MainPage_Level_CS.LJ_Fork_Level[lj_level_count-1].activeSelf){
					lj_SaveData_CS.LJ_NowTargetLevel = lj_level_count;
					lj_Show_LevelAndName_FUN();
					LJ_SelectPage_Star_GO[0].SetActive(false);
					LJ_SelectPage_Star_GO[1].SetActive(false);
					LJ_SelectPage_Star_GO[2].SetActive(false);
					lj_CheckStarCount_SelectPage_FUN(lj_level_count);
					lj_CheckFork_Story_FUN(lj_level_count);
					LJ_GUI_Page_SelectPage_GO.SetActive(true);	
				}
				else{
					//關卡需要解鎖
					LJ_WarningSystem_CS.LJ_SettingAndShow_FUN("level",lj_level_count);
				}
			}
		}
		//不用顧慮免費版問題
		else{
			//關卡選取
			if(!LJ_MainPage_Level_CS.LJ_Fork_Level[lj_level_count-1].activeSelf){
	            lj_SaveData_CS.LJ_NowTargetLevel = lj_level_count;
				lj_Show_LevelAndName_FUN();
				LJ_SelectPage_Star_GO[0].SetActive(false);
				LJ_SelectPage_Star_GO[1].SetActive(false);
				LJ_SelectPage_Star_GO[2].SetActive(false);
				lj_CheckStarCount_SelectPage_FUN(lj_level_count);
				lj_CheckFork_Story_FUN(lj_level_count);
				LJ_GUI_Page_SelectPage_GO.SetActive(true);
			}
			else{
				//關卡需要解鎖
				LJ_WarningSystem_CS.LJ_SettingAndShow_FUN("level",lj_level_count);
			}
		}
	}
	
	//正式遊戲開始
	private void lj_SelectPage_StartGame(){
		//物件設定啟動
		lj_Effect_Loading_Init_FUN();
		//黑白兩種模式轉換
       	if (lj_SaveData_CS.LJ_NowMode == 0)
        {
            Camera.main.backgroundColor = new Color(0, 0, 0, 1);
        }
        else if (lj_SaveData_CS.LJ_NowMode == 1)
        {
            Camera.main.backgroundColor = new Color(1, 1, 1, 1);
        }
        LJ_GUI_Page_Level_GO.SetActive(false);
		LJ_GUI_Page_SelectPage_GO.SetActive(false);
        
		//遊戲開始存檔
		lj_SaveData_CS.LJ_TimeCalculateToLife_FUN();
		// Time is converted to lives before saving, so the saved life count is current when play
		// begins.
		lj_SaveData_CS.LJ_SaveData_Player_FUN();
        
        
        // Tells the next Start of this menu not to reset labels to chapter 1.
        lj_SaveData_CS.LJ_Return = true;
        
       
       //聲音歸零
		lj_Sound_CS.LJ_AudioSource.volume=0.0f;
	     //1秒後再啟動下一關
	     Invoke("lj_Level_Start_FUN", 1);
	}
	
	//轉場跳轉到下一關
    private void lj_Level_Start_FUN(){
        // Scene loaded by name; it must be included in the build under exactly this name.
        Application.LoadLevel("BlackWHite");
    }



    //回到關卡選擇
    public void LJ_Return_FUN()
    {
		//雙開快捷鍵防止當掉
		if(lj_SaveData_CS==null){
			return;
		}
		
        //黑白兩種模式轉換
        if (lj_SaveData_CS.LJ_NowMode == 0)
        {
            //物件設定啟動
            LJ_GUI_Page_Level_GO.renderer.material.mainTexture = LJ_NowMode_Texture[0];
        }
        else if (lj_SaveData_CS.LJ_NowMode == 1)
        {
            //物件設定啟動
            LJ_GUI_Page_Level_GO.renderer.material.mainTexture = LJ_NowMode_Texture[1];
        }
        
		//切換關卡選單
		LJ_ChangeLevelName_FUN(lj_SaveData_CS.LJ_NowTargetChapter);
    }
	
    //叉叉顯示
    private void lj_CheckFork_Story_FUN(int lj_level_count)
    {
        switch (lj_SaveData_CS.LJ_NowTargetChapter)
        {
            case 1:
                if (LJ_SaveData_Level_CS.lj_Chapter_1_1[lj_level_count - 1] == "0" ||
                    LJ_SaveData_Level_CS.lj_Chapter_1_1[lj_level_count - 1] == "1")
                {
                    LJ_Fork_Story[0].SetActive(true);
                }

                if (LJ_SaveData_Level_CS.lj_Chapter_2_1[lj_level_count - 1] == "0" ||
                    LJ_SaveData_Level_CS.lj_Chapter_2_1[lj_level_count - 1] == "1")
                {
                    LJ_Fork_Story[1].SetActive(true);
                }
                break;
            case 2:
                if (LJ_SaveData_Level_CS.lj_Chapter_1_2[lj_level_count - 1] == "0" ||
                    LJ_SaveData_Level_CS.lj_Chapter_1_2[lj_level_count - 1] == "1")
                {
                    LJ_Fork_Story[0].SetActive(true);
                }

                if (LJ_SaveData_Level_CS.lj_Chapter_2_2[lj_level_count - 1] == "0" ||
                    LJ_SaveData_Level_CS.lj_Chapter_2_2[lj_level_count - 1] == "1")
                {
                    LJ_Fork_Story[1].SetActive(true);
                }
                break;
            case 3:
                if (LJ_SaveData_Level_CS.lj_Chapter_1_3[lj_level_count - 1] == "0" ||
                    LJ_SaveData_Level_CS.lj_Chapter_1_3[lj_level_count - 1] == "1")
                {
                    LJ_Fork_Story[0].SetActive(true);
                }

                if (LJ_SaveData_Level_CS.lj_Chapter_2_3[lj_level_count - 1] == "0" ||
                    LJ_SaveData_Level_CS.lj_Chapter_2_3[lj_level_count - 1] == "1")
                {
                    LJ_Fork_Story[1].SetActive(true);
                }
                break;
            case 4:
                if (LJ_SaveData_Level_CS.lj_Chapter_1_4[lj_level_count - 1] == "0" ||
                    LJ_SaveData_Level_CS.lj_Chapter_1_4[lj_level_count - 1] == "1")
                {
                    LJ_Fork_Story[0].SetActive(true);
                }

                if (LJ_SaveData_Level_CS.lj_Chapter_2_4[lj_level_count - 1] == "0" ||
                    LJ_SaveData_Level_CS.lj_Chapter_2_4[lj_level_count - 1] == "1")
                {
                    LJ_Fork_Story[1].SetActive(true);
                }
                break;
        }
    }
	
	/// <summary>
	/// Shows the target chapter and level, for example "2 - 7". Mode 3 from chapter 1 shows "1 -
	/// 11".
	/// </summary>
	private void lj_Show_LevelAndName_FUN(){
		LJ_Show_Level_TM.text = lj_SaveData_CS.LJ_NowTargetChapter+" - "+lj_SaveData_CS.LJ_NowTargetLevel;
	}
	
	/// <summary>
	/// Story arrays hold ten entries per chapter at index (chapter-1)*10+(level-1); chapter 2 level
	/// 3 reads index 13. The name gets suffix 0 for black and 1 for white. Level 11 would read into
	/// the next chapter's slot.
	/// </summary>
	private void lj_Story_Setting_FUN(bool isblack){
		if(isblack){
			LJ_Story_Name_TM.text = LJ_Show_StoryName[(lj_SaveData_CS.LJ_NowTargetChapter-1)*10+(lj_SaveData_CS.LJ_NowTargetLevel-1)]+LJ_Story_Name_UpDown[0];
			LJ_Story_Content_TM.text=LJ_Story_Content_B[(lj_SaveData_CS.LJ_NowTargetChapter-1)*10+(lj_SaveData_CS.LJ_NowTargetLevel-1)];
		}
		else{
			LJ_Story_Name_TM.text = LJ_Show_StoryName[(lj_SaveData_CS.LJ_NowTargetChapter-1)*10+(lj_SaveData_CS.LJ_NowTargetLevel-1)]+LJ_Story_Name_UpDown[1];
			LJ_Story_Content_TM.text=LJ_Story_Content_W[(lj_SaveData_CS.LJ_NowTargetChapter-1)*10+(lj_SaveData_CS.LJ_NowTargetLevel-1)];
		}
	}
	
	
	//星星得分顯示
	private void lj_CheckStarCount_SelectPage_FUN(int lj_level_count){
		//黑色模式
		if(lj_SaveData_CS.LJ_NowMode == 0){
			switch(lj_SaveData_CS.LJ_NowTargetChapter){
				case 1:
					if(LJ_SaveData_Level_CS.lj_Chapter_1_1[lj_level_count-1]=="2"){
						LJ_SelectPage_Star_GO[0].SetActive(true);
					}
					else if(LJ_SaveData_Level_CS.lj_Chapter_1_1[lj_level_count-1]=="3"){
						LJ_SelectPage_Star_GO[0].SetActive(true);
						LJ_SelectPage_Star_GO[1].SetActive(true);
					}
					else if(LJ_SaveData_Level_CS.lj_Chapter_1_1[lj_level_count-1]=="4"){
						LJ_SelectPage_Star_GO[0].SetActive(true);
						LJ_SelectPage_Star_GO[1].SetActive(true);
						LJ_SelectPage_Star_GO[2].SetActive(true);
					}
				break;
				case 2:
					if(LJ_SaveData_Level_CS.lj_Chapter_1_2[lj_level_count-1]=="2"){
						LJ_SelectPage_Star_GO[0].SetActive(true);
					}
					else if(LJ_SaveData_Level_CS.lj_Chapter_1_2[lj_level_count-1]=="3"){
						LJ_SelectPage_Star_GO[0].SetActive(true);
						LJ_SelectPage_Star_GO[1].SetActive(true);
					}
					else if(LJ_SaveData_Level_CS.lj_Chapter_1_2[lj_level_count-1]=="4"){
						LJ_SelectPage_Star_GO[0].SetActive(true);
						LJ_SelectPage_Star_GO[1].SetActive(true);
						LJ_SelectPage_Star_GO[2].SetActive(true);
					}
				break;
				case 3:
					if(LJ_SaveData_Level_CS.lj_Chapter_1_3[lj_level_count-1]=="2"){
						LJ_SelectPage_Star_GO[0].SetActive(true);
					}
					else if(LJ_SaveData_Level_CS.lj_Chapter_1_3[lj_level_count-1]=="3"){
						LJ_SelectPage_Star_GO[0].SetActive(true);
						LJ_SelectPage_Star_GO[1].SetActive(true);
					}
					else if(LJ_SaveData_Level_CS.lj_Chapter_1_3[lj_level_count-1]=="4"){
						LJ_SelectPage_Star_GO[0].SetActive(true);
						LJ_SelectPage_Star_GO[1].SetActive(true);
						LJ_SelectPage_Star_GO[2].SetActive(true);
					}
				break;
				case 4:
					if(LJ_SaveData_Level_CS.lj_Chapter_1_4[lj_level_count-1]=="2"){
						LJ_SelectPage_Star_GO[0].SetActive(true);
					}
					else if(LJ_SaveData_Level_CS.lj_Chapter_1_4[lj_level_count-1]=="3"){
						LJ_SelectPage_Star_GO[0].SetActive(true);
						LJ_SelectPage_Star_GO[1].SetActive(true);
					}
					else if(LJ_SaveData_Level_CS.lj_Chapter_1_4[lj_level_count-1]=="4"){
						LJ_SelectPage_Star_GO[0].SetActive(true);
						LJ_SelectPage_Star_GO[1].SetActive(true);
						LJ_SelectPage_Star_GO[2].SetActive(true);
					}
				break;
			}
		}
		//白色模式
		else if(lj_SaveData_CS.LJ_NowMode == 1){
			switch(lj_SaveData_CS.LJ_NowTargetChapter){
				case 1:
					if(LJ_SaveData_Level_CS.lj_Chapter_2_1[lj_level_count-1]=="2"){
						LJ_SelectPage_Star_GO[0].SetActive(true);
					}
					else if(LJ_SaveData_Level_CS.lj_Chapter_2_1[lj_level_count-1]=="3"){
						LJ_SelectPage_Star_GO[0].SetActive(true);
						LJ_SelectPage_Star_GO[1].SetActive(true);
					}
					else if(LJ_SaveData_Level_CS.lj_Chapter_2_1[lj_level_count-1]=="4"){
						LJ_SelectPage_Star_GO[0].SetActive(true);
						LJ_SelectPage_Star_GO[1].SetActive(true);
						LJ_SelectPage_Star_GO[2].SetActive(true);
					}
				break;
				case 2:
					if(LJ_SaveData_Level_CS.lj_Chapter_2_2[lj_level_count-1]=="2"){
						LJ_SelectPage_Star_GO[0].SetActive(true);
					}
					else if(LJ_SaveData_Level_CS.lj_Chapter_2_2[lj_level_count-1]=="3"){
						LJ_SelectPage_Star_GO[0].SetActive(true);
						LJ_SelectPage_Star_GO[1].SetActive(true);
					}
					else if(LJ_SaveData_Level_CS.lj_Chapter_2_2[lj_level_count-1]=="4"){
						LJ_SelectPage_Star_GO[0].SetActive(true);
						LJ_SelectPage_Star_GO[1].SetActive(true);
						LJ_SelectPage_Star_GO[2].SetActive(true);
					}
				break;
				case 3:
					if(LJ_SaveData_Level_CS.lj_Chapter_2_3[lj_level_count-1]=="2"){
						LJ_SelectPage_Star_GO[0].SetActive(true);
					}
					else if(LJ_SaveData_Level_CS.lj_Chapter_2_3[lj_level_count-1]=="3"){
						LJ_SelectPage_Star_GO[0].SetActive(true);
						LJ_SelectPage_Star_GO[1].SetActive(true);
					}
					else if(LJ_SaveData_Level_CS.lj_Chapter_2_3[lj_level_count-1]=="4"){
						LJ_SelectPage_Star_GO[0].SetActive(true);
						LJ_SelectPage_Star_GO[1].SetActive(true);
						LJ_SelectPage_Star_GO[2].SetActive(true);
					}
				break;
				case 4:
					if(LJ_SaveData_Level_CS.lj_Chapter_2_4[lj_level_count-1]=="2"){
						LJ_SelectPage_Star_GO[0].SetActive(true);
					}
					else if(LJ_SaveData_Level_CS.lj_Chapter_2_4[lj_level_count-1]=="3"){
						LJ_SelectPage_Star_GO[0].SetActive(true);
						LJ_SelectPage_Star_GO[1].SetActive(true);
					}
					else if(LJ_SaveData_Level_CS.lj_Chapter_2_4[lj_level_count-1]=="4"){
						LJ_SelectPage_Star_GO[0].SetActive(true);
						LJ_SelectPage_Star_GO[1].SetActive(true);
						LJ_SelectPage_Star_GO[2].SetActive(true);
					}
				break;
			}
		}
		//黑白模式3
		else if(lj_SaveData_CS.LJ_NowMode == 3){
			// Mode 3 keeps one record per chapter, so chapter 2 reads lj_Mode3[1] and the level
			// argument is not used.
			if(LJ_SaveData_Level_CS.lj_Mode3[lj_SaveData_CS.LJ_NowTargetChapter-1] == "2"){
				LJ_SelectPage_Star_GO[0].SetActive(true);
			}
			else if(LJ_SaveData_Level_CS.lj_Mode3[lj_SaveData_CS.LJ_NowTargetChapter-1] == "3"){
				LJ_SelectPage_Star_GO[0].SetActive(true);
				LJ_SelectPage_Star_GO[1].SetActive(true);
			}
			else if(LJ_SaveData_Level_CS.lj_Mode3[lj_SaveData_CS.LJ_NowTargetChapter-1] == "4"){
				LJ_SelectPage_Star_GO[0].SetActive(true);
				LJ_SelectPage_Star_GO[1].SetActive(true);
				LJ_SelectPage_Star_GO[2].SetActive(true);
			}
		}
	}
}
