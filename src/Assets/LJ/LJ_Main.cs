/*
 * Sets up a play session and runs its shared clock. Start spawns a level prefab chosen from the
 * save object's mode, chapter and level, places the player at a born point and resets the
 * counters. Update produces a pausable delta time and game timer, toggles the pause panel on
 * Escape and re-arms the dead-count lock. Other scripts call in to recolor objects, spend a saved
 * life and flip between white and black modes.
 */
using UnityEngine;

public class LJ_Main : MonoBehaviour 
{

		public bool LJ_TestBOO = true;
		public GameObject LJ_Level_Test_GO;
		public GameObject[] LJ_Level_Black_GO;
		public GameObject[] LJ_Level_White_GO;
		public GameObject[] LJ_Level_Mode3_GO;
		public GameObject LJ_Player_GO;
		public GameObject LJ_MainCamera_GO;
		public int LJ_TestLevel;
		/// <summary>
		/// Found by name in Start. It stays null when LJ_TestBOO is set or no LJ_SaveData object
		/// exists, and the save-dependent steps below then skip.
		/// </summary>
		private LJ_SaveData lj_SaveData_CS;
		public bool LJ_CanAddDeadCount = true;
		public LJ_Trap_BlackWhite LJ_Trap_BlackWhite_CS;
		public LJ_Trap_Timer LJ_Trap_Timer_CS;
		public int LJ_PlayerDeadCount;
		public float LJ_GameTimer;

		public bool LJ_CanAddDeadCount_Wait;
		public GameObject LJ_PauseQuit_GO;
		public GameObject LJ_Mode3_Button_GO;
		public bool LJ_NowIsWhiteMode = true;

		public float LJ_Main_DeltaTime;

		void Start () 
		{
				if(!LJ_TestBOO)
				{
						if(GameObject.Find("LJ_SaveData") != null)
						{
								lj_SaveData_CS = GameObject.Find("LJ_SaveData").GetComponent <LJ_SaveData>();
								// Chapters take blocks of ten slots in the level arrays: chapter
								// 2, level 3 gives index 10 + 3 - 1 = 12. Mode and chapter values
								// not matched here spawn no level.
								if(lj_SaveData_CS.LJ_NowMode == 0)
								{
										if(lj_SaveData_CS.LJ_NowTargetChapter == 1)
										{
												Instantiate(LJ_Level_Black_GO[lj_SaveData_CS.LJ_NowTargetLevel - 1]);
										}
										else if(lj_SaveData_CS.LJ_NowTargetChapter == 2)
										{
												Instantiate(LJ_Level_Black_GO[10 + lj_SaveData_CS.LJ_NowTargetLevel - 1]);
										}
										else if(lj_SaveData_CS.LJ_NowTargetChapter == 3)
										{
												Instantiate(LJ_Level_Black_GO[20 + lj_SaveData_CS.LJ_NowTargetLevel - 1]);
										}
								}
								else if(lj_SaveData_CS.LJ_NowMode == 1)
								{
										if(lj_SaveData_CS.LJ_NowTargetChapter == 1)
										{
												Instantiate(LJ_Level_White_GO[lj_SaveData_CS.LJ_NowTargetLevel - 1]);
										}
										else if(lj_SaveData_CS.LJ_NowTargetChapter == 2)
										{
												Instantiate(LJ_Level_White_GO[10 + lj_SaveData_CS.LJ_NowTargetLevel - 1]);
										}
										else if(lj_SaveData_CS.LJ_NowTargetChapter == 3)
										{
												Instantiate(LJ_Level_White_GO[20 + lj_SaveData_CS.LJ_NowTargetLevel - 1]);
										}
										LJ_Trap_BlackWhite_CS.LJ_ChangeTotalcolor_FUN(true);
								}
								else if(lj_SaveData_CS.LJ_NowMode == 3)
								{
										LJ_Mode3_Button_GO.SetActive(true);
										// Mode 3 picks one prefab per chapter and ignores the
										// level number.
										Instantiate(LJ_Level_Mode3_GO[lj_SaveData_CS.LJ_NowTargetChapter - 1]);
								}
						}
						else
						{
								// Reached only outside test mode when no save object exists, so
								// the test level is spawned instead.
								Instantiate(LJ_Level_Test_GO);
						}
			}
			LJ_MainCamera_GO.SetActive(false);
			LJ_Player_GO.SetActive(true);
			// Born points are searched after the level is instantiated, so points that level
			// contains are found. A single shared point wins over the black/white pair, and the
			// pair is used only when both exist.
			if(GameObject.Find("LJ_Trap_BornPoint") != null)
			{
					LJ_Player_GO.transform.position = GameObject.Find ("LJ_Trap_BornPoint").transform.position;
			}
			else if (GameObject.Find("LJ_Trap_BornPoint_Black") != null && GameObject.Find("LJ_Trap_BornPoint_White") != null)
			{
					if(LJ_NowIsWhiteMode)
					{
							LJ_Player_GO.transform.position = GameObject.Find("LJ_Trap_BornPoint_White").transform.position;
					}
					else
					{
							LJ_Player_GO.transform.position = GameObject.Find("LJ_Trap_BornPoint_Black").transform.position;
					}
			}
			if(lj_SaveData_CS != null)
			{
					if(lj_SaveData_CS.LJ_NowMode == 0)
					{
							LJ_Trap_Timer_CS.LJ_StopTimer_FUN();
					}
					else if(lj_SaveData_CS.LJ_NowMode == 1)
					{
							LJ_Trap_BlackWhite_CS.LJ_ChangeTotalcolor_FUN(true);
					}
			}
			LJ_PlayerDeadCount = 0;
			LJ_GameTimer = 0f;
			LJ_CanAddDeadCount = true;
			// Spends one saved life per started session; it does nothing without save data.
			LJ_SubPlayerCountToSave();
		}

		void Update () 
		{
				// LJ_Main_DeltaTime is zero while the pause panel is shown, so anything advanced
				// by it stops.
				if(!LJ_PauseQuit_GO.activeSelf)
				{
						LJ_Main_DeltaTime = Time.deltaTime;
				}
				else
				{
						LJ_Main_DeltaTime = 0f;
				}
				// The timer stops growing once it reaches 99999 seconds.
				if(!LJ_PauseQuit_GO.activeSelf && LJ_GameTimer < 99999f)
				{
						LJ_GameTimer += LJ_Main_DeltaTime;
				}
				if(Input.GetKeyDown("escape"))
				{
						if(!LJ_PauseQuit_GO.activeSelf)
						{
								LJ_PauseQuit_GO.SetActive(true);
						}
						else
						{
								LJ_PauseQuit_GO.SetActive(false);
						}
				}
				// When other code clears LJ_CanAddDeadCount, it is turned back on 0.1 s later. The
				// wait flag keeps later frames from queuing more Invoke calls.
				if(!LJ_CanAddDeadCount && !LJ_CanAddDeadCount_Wait)
				{
						LJ_CanAddDeadCount_Wait = true;
						Invoke("lj_CanAddDeadCount_FUN", 0.1f);
				}
		}

		void lj_CanAddDeadCount_FUN ()
		{
				LJ_CanAddDeadCount_Wait = false;
				LJ_CanAddDeadCount = true;
		}

		/// <summary>
		/// Cases 1 to 7 each set a fixed opaque color, with components written as 0–255 over 255;
		/// other values leave the material unchanged. The tag Color_n is then set on every object
		/// except one named LJ_Trap_Button, so lj_color 4 gives the tag Color_4.
		/// </summary>
		public void LJ_SetColor_FUN (int lj_color, GameObject lj_gameobject)
		{
				switch(lj_color)
				{
				case 1:
						lj_gameobject.renderer.material.color = new Color (255f/255f, 15f/255f, 15f/255f, 255f/255f); 
						break;
				case 2:
						lj_gameobject.renderer.material.color = new Color (255f/255f, 125f/255f, 0f, 255f/255f); 
						break;
				case 3:
						lj_gameobject.renderer.material.color = new Color (255f/255f, 200f/255f, 0f, 255f/255f); 
						break;
				case 4:
						lj_gameobject.renderer.material.color = new Color (25f/255f, 150f/255f, 0f, 255f/255f);
						break;
				case 5:
						lj_gameobject.renderer.material.color = new Color (20f/255f, 40f/255f, 255f/255f, 255f/255f); 
						break;
				case 6:
						lj_gameobject.renderer.material.color = new Color (255f/255f, 80f/255f, 255f/255f, 255f/255f); 
						break;
				case 7:
						lj_gameobject.renderer.material.color = new Color (0f, 255f/255f, 255f/255f, 255f/255f);
						break;
				default:
						break;
				}
				if(lj_gameobject.name != "LJ_Trap_Button")
				{
						lj_gameobject.tag = "Color_" + lj_color;
				}
		}

		public void LJ_SubPlayerCountToSave ()
		{
				if(lj_SaveData_CS == null)
				{
						return;
				}
				if(lj_SaveData_CS.LJ_Player_SaveLife > 0)
				{
						lj_SaveData_CS.LJ_Player_SaveLife -= 1;
				}
		}

		/// <summary>
		/// Toggles between white and black mode. Entering black mode pushes the player 1000 units
		/// along z, and leaving it sets z to 0 rather than subtracting, so z goes 0 → 1000 → 0. The
		/// button passed in is painted the color of the new mode.
		/// </summary>
		public void LJ_ButtonChangeColor_FUN (GameObject lj_button_go)
		{
				if(LJ_NowIsWhiteMode)
				{
						LJ_Trap_BlackWhite_CS.LJ_ChangeTotalcolor_FUN(true);
						LJ_NowIsWhiteMode = false;
						LJ_Player_GO.transform.position = new Vector3(LJ_Player_GO.transform.position.x, LJ_Player_GO.transform.position.y, LJ_Player_GO.transform.position.z + 1000f);
						lj_button_go.renderer.material.color = Color.black;
				}
				else
				{
						LJ_Trap_BlackWhite_CS.LJ_ChangeTotalcolor_FUN(false);
						LJ_NowIsWhiteMode = true;
						LJ_Player_GO.transform.position = new Vector3(LJ_Player_GO.transform.position.x, LJ_Player_GO.transform.position.y, 0f);
						lj_button_go.renderer.material.color = Color.white;
				}
		}
}
