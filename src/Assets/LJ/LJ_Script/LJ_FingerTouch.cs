/*
 * Turns keyboard and touch input into four public direction flags and drives the on-screen buttons
 * that show them. Each Update first reads the keyboard, then recolors the buttons from the flags,
 * then raycasts up to two touches from the player camera against tagged colliders. A touch
 * beginning or moving over a button sets its flag, and one ending over it clears the flag. Touches
 * also toggle the white/black mode through LJ_Main, work the pause panel and, after game over,
 * return to the Main scene. Slots 0 to 3 of LJ_Button_RightArrow_GO are the up, down, left and
 * right buttons, and slot 4 is the mode button.
 */
using UnityEngine;

public class LJ_FingerTouch : MonoBehaviour 
{

		/// <summary>
		/// When set, button colors are initialised in Start and are not reset on frames without
		/// touches, so keyboard input keeps its flags.
		/// </summary>
		public bool LJ_isTest;
		public LJ_Player LJ_Player_CS;
		private LJ_Sound lj_Sound_CS;

		//方向按鈕
		public LJ_Main LJ_Main_CS;
		/// <summary>
		/// Held-state flags. A touch on one button clears its opposite, but the keyboard can set
		/// both flags of a pair.
		/// </summary>
		public bool LJ_Button_RightArrow;
		public bool LJ_Button_LeftArrow;
		public bool LJ_Button_UpArrow;
		public bool LJ_Button_DownArrow;
		public GameObject[] LJ_Button_RightArrow_GO;

		public Camera LJ_Player_Camera;

		public LJ_Trap_BlackWhite LJ_Trap_BlackWhite_CS;
		/// <summary>
		/// Highlight for pressed buttons in black mode; white mode uses yellow.
		/// </summary>
		public Color LJ_ButtonChangeColor;
		/// <summary>
		/// Latch that lets a touch held on the mode button toggle the mode only once. It is cleared
		/// when a touch ends over that button or when no touches remain.
		/// </summary>
		private bool lj_Button_Color_BOO;


		//執行點下gameover啟始遊戲
		public bool LJ_GameOverTouch;

		//執行中斷的暫停和結束game
		public GameObject LJ_PauseQuit_GO;
		/// <summary>
		/// Three title parts, recolored when Quit is touched.
		/// </summary>
		public GameObject[] LJ_PauseQuit_Title_Quit_GO;

		void Start () 
		{
				// Needs objects named LJ_Player and LJ_Sound in the scene; calling GetComponent on
				// a failed Find would throw.
				LJ_Player_CS = GameObject.Find ("LJ_Player").GetComponent <LJ_Player> ();
				LJ_GameOverTouch = false;
				lj_Sound_CS = GameObject.Find ("LJ_Sound").GetComponent <LJ_Sound> ();
				if(LJ_isTest)
				{
						// LJ_NeedChange selects black button colors, otherwise white, here and in
						// the rest of the class.
						if(LJ_Trap_BlackWhite_CS.LJ_NeedChange)
						{
								LJ_Button_RightArrow_GO[0].renderer.material.color = Color.black;
								LJ_Button_RightArrow_GO[1].renderer.material.color = Color.black;
								LJ_Button_RightArrow_GO[2].renderer.material.color = Color.black;
								LJ_Button_RightArrow_GO[3].renderer.material.color = Color.black;
						}
						else
						{
								LJ_Button_RightArrow_GO[0].renderer.material.color = Color.white;
								LJ_Button_RightArrow_GO[1].renderer.material.color = Color.white;
								LJ_Button_RightArrow_GO[2].renderer.material.color = Color.white;
								LJ_Button_RightArrow_GO[3].renderer.material.color = Color.white;
						}
				}
		}

		/// <summary>
		/// Paints each direction button by its flag: black or LJ_ButtonChangeColor when
		/// LJ_NeedChange is set, and white or yellow otherwise.
		/// </summary>
		void lj_ButtonChangeColor_FUN ()
		{
				if(LJ_Trap_BlackWhite_CS.LJ_NeedChange)
				{
						if(!LJ_Button_UpArrow)
						{
								LJ_Button_RightArrow_GO[0].renderer.material.color = Color.black;
						}
						else
						{
								LJ_Button_RightArrow_GO[0].renderer.material.color = LJ_ButtonChangeColor;
						}
						if(!LJ_Button_DownArrow)
						{
								LJ_Button_RightArrow_GO[1].renderer.material.color = Color.black;
						}
						else
						{
								LJ_Button_RightArrow_GO[1].renderer.material.color = LJ_ButtonChangeColor;
						}
						if(!LJ_Button_LeftArrow)
						{
								LJ_Button_RightArrow_GO[2].renderer.material.color = Color.black;
						}
						else
						{
								LJ_Button_RightArrow_GO[2].renderer.material.color = LJ_ButtonChangeColor;
						}
						if(!LJ_Button_RightArrow)
						{
								LJ_Button_RightArrow_GO[3].renderer.material.color = Color.black;
						}
						else
						{
								LJ_Button_RightArrow_GO[3].renderer.material.color = LJ_ButtonChangeColor;
						}
				}
				else
				{
						if(!LJ_Button_UpArrow)
						{
								LJ_Button_RightArrow_GO[0].renderer.material.color = Color.white;
						}
						else
						{
								LJ_Button_RightArrow_GO[0].renderer.material.color = Color.yellow;
						}
						if(!LJ_Button_DownArrow)
						{
								LJ_Button_RightArrow_GO[1].renderer.material.color = Color.white;
						}
						else
						{
								LJ_Button_RightArrow_GO[1].renderer.material.color = Color.yellow;
						}
						if(!LJ_Button_LeftArrow)
						{
								LJ_Button_RightArrow_GO[2].renderer.material.color = Color.white;
						}
						else
						{
								LJ_Button_RightArrow_GO[2].renderer.material.color = Color.yellow;
						}
						if(!LJ_Button_RightArrow)
						{
								LJ_Button_RightArrow_GO[3].renderer.material.color = Color.white;
						}
						else
						{
								LJ_Button_RightArrow_GO[3].renderer.material.color = Color.yellow;
						}
				}
				// Outside test mode, a frame with no touches clears all four flags, including any
				// just set from the keyboard in Update, and repaints every button as unpressed.
				if(!LJ_isTest)
				{
						if(Input.touchCount == 0)
						{
								lj_Button_Color_BOO = false;
								LJ_Button_UpArrow = false;
								LJ_Button_DownArrow = false;
								LJ_Button_RightArrow = false;
								LJ_Button_LeftArrow = false;
								if(LJ_Trap_BlackWhite_CS.LJ_NeedChange)
								{
										LJ_Button_RightArrow_GO[0].renderer.material.color = Color.black;
										LJ_Button_RightArrow_GO[1].renderer.material.color = Color.black;
										LJ_Button_RightArrow_GO[2].renderer.material.color = Color.black;
										LJ_Button_RightArrow_GO[3].renderer.material.color = Color.black;
								}
								else
								{
										LJ_Button_RightArrow_GO[0].renderer.material.color = Color.white;
										LJ_Button_RightArrow_GO[1].renderer.material.color = Color.white;
										LJ_Button_RightArrow_GO[2].renderer.material.color = Color.white;
										LJ_Button_RightArrow_GO[3].renderer.material.color = Color.white;
								}
						}
				}
		}

		void Update () 
		{
				RaycastHit lj_hit = new RaycastHit();
				int lj_touch_count = Input.touchCount;
				// The G key toggles the mode the same way as touching slot 4.
				if (Input.GetKeyDown("g"))
					{
							LJ_Main_CS.LJ_ButtonChangeColor_FUN(LJ_Button_RightArrow_GO[4]);
					}
				// Up uses GetButton, so holding Jump or Up sets the flag every frame. The other
				// keys set their flag on press and clear it only on release.
				if(Input.GetButton("Jump") || Input.GetKey(KeyCode.UpArrow))
				{
						LJ_Button_UpArrow = true;
				}
				else if(Input.GetButtonUp("Jump") || Input.GetKeyUp(KeyCode.UpArrow))
				{
						LJ_Button_UpArrow = false;
				}
				if(Input.GetKeyDown(KeyCode.DownArrow))
				{
						LJ_Button_DownArrow = true;
				}
				else if(Input.GetKeyUp(KeyCode.DownArrow))
				{
						LJ_Button_DownArrow = false;
				}
				if(Input.GetKeyDown(KeyCode.LeftArrow))
				{
						LJ_Button_LeftArrow = true;
				}
				else if(Input.GetKeyUp(KeyCode.LeftArrow))
				{
						LJ_Button_LeftArrow = false;
				}
				if(Input.GetKeyDown(KeyCode.RightArrow))
				{
						LJ_Button_RightArrow = true;
				}
				else if(Input.GetKeyUp(KeyCode.RightArrow))
				{
						LJ_Button_RightArrow = false;
				}
				// Recoloring runs after the keyboard checks and before touches, so changes made by
				// touches show on the next frame.
				lj_ButtonChangeColor_FUN();
				for(int i = 0; i < lj_touch_count; i++)
				{
						// Checked for each touch, so with three or more touches none is handled.
						if(lj_touch_count > 0 && lj_touch_count <= 2)
						{
								Touch lj_touch = Input.GetTouch(i);
								Ray lj_touch_ray = LJ_Player_Camera.ScreenPointToRay(lj_touch.position);

								// A finger lifted or cancelled over a button clears only that
								// button's flag. Lifting elsewhere leaves the flags to the
								// no-touch reset.
								if(lj_touch.phase == TouchPhase.Ended || lj_touch.phase == TouchPhase.Canceled)
								{
										if(Physics.Raycast(lj_touch_ray, out lj_hit, 50f))
										{	
												// Releasing over the mode button re-arms the toggle
												// latch.
												if(lj_hit.collider.gameObject.tag == "Button_ChangeColor")
												{
														lj_Button_Color_BOO = false;
												}
												// Pause buttons react only while the panel is shown,
												// and Back hides it.
												if(LJ_PauseQuit_GO.activeSelf)
												{
														switch(lj_hit.collider.gameObject.tag)
														{
														case "PauseQuit_Button_Back":
																LJ_PauseQuit_GO.SetActive(false);
																break;
														case "PauseQuit_Button_Quit":
																// Quitting mutes the sound source and marks the
																// title before loading the Main scene.
																lj_Sound_CS.LJ_AudioSource.volume = 0f;
																LJ_PauseQuit_Title_Quit_GO[0].renderer.material.color = Color.yellow;
																LJ_PauseQuit_Title_Quit_GO[1].renderer.material.color = Color.yellow;
																LJ_PauseQuit_Title_Quit_GO[2].renderer.material.color = Color.yellow;
																Application.LoadLevel("Main");
																break;
														default:
																break;
														}
												}
												if(LJ_Trap_BlackWhite_CS.LJ_NeedChange)
												{
														switch(lj_hit.collider.gameObject.tag)
														{
														case "Button_UpArrow":
																LJ_Button_UpArrow = false;
																break;
														case "Button_DownArrow":
																LJ_Button_DownArrow = false;
																break;
														case "Button_RightArrow":
																LJ_Button_RightArrow = false;
																// Releasing a horizontal button also resets the
																// player's animation, while vertical ones only clear
																// their flag.
																LJ_Player_CS.LJ_Animation_Init_FUN();
																break;
														case "Button_LeftArrow":
																LJ_Button_LeftArrow = false;
																LJ_Player_CS.LJ_Animation_Init_FUN();
																break;
														default:
																break;
														}
												}
												else
												{
														switch(lj_hit.collider.gameObject.tag)
														{
														case "Button_UpArrow":
																LJ_Button_UpArrow = false;
																break;
														case "Button_DownArrow":
																LJ_Button_DownArrow = false;
																break;
														case "Button_RightArrow":
																LJ_Button_RightArrow = false;
																LJ_Player_CS.LJ_Animation_Init_FUN();
																break;
														case "Button_LeftArrow":
																LJ_Button_LeftArrow = false;
																LJ_Player_CS.LJ_Animation_Init_FUN();
																break;
														default:
																break;
														}
												}
										}
								}
								if(lj_touch.phase == TouchPhase.Began || lj_touch.phase == TouchPhase.Moved)
								{
										if(Physics.Raycast(lj_touch_ray, out lj_hit, 50f))
										{	
												// The latch makes a held or sliding touch toggle the
												// mode only once. The vertical flags are cleared at
												// the switch.
												if(!lj_Button_Color_BOO && lj_hit.collider.gameObject.tag == "Button_ChangeColor")
												{
														LJ_Button_UpArrow = false;
														LJ_Button_DownArrow = false;
														lj_Button_Color_BOO = true;
														LJ_Main_CS.LJ_ButtonChangeColor_FUN(LJ_Button_RightArrow_GO[4]);
												}
												if(LJ_Trap_BlackWhite_CS.LJ_NeedChange)
												{
														switch(lj_hit.collider.gameObject.tag)
														{
														// Pressing a button clears its opposite, so sliding
														// from left to right never leaves both set.
														case "Button_RightArrow":
																LJ_Button_RightArrow = true;
																LJ_Button_LeftArrow = false;
																break;
														case "Button_LeftArrow":
																LJ_Button_LeftArrow = true;
																LJ_Button_RightArrow = false;
																break;
														case "Button_UpArrow":
																LJ_Button_UpArrow = true;
																LJ_Button_DownArrow = false;
																break;
														case "Button_DownArrow":
																LJ_Button_DownArrow = true;
																LJ_Button_UpArrow = false;
																break;
														// Sliding onto Leave_Left clears both horizontal
														// flags and repaints the left and right buttons;
														// Leave_Right does the same for up and down.
														case "Leave_Left":
																LJ_Button_RightArrow = false;
																LJ_Button_LeftArrow = false;
																LJ_Player_CS.LJ_Animation_Init_FUN();
																LJ_Button_RightArrow_GO[2].renderer.material.color = Color.black;
																LJ_Button_RightArrow_GO[3].renderer.material.color = Color.black;
																break;
														case "Leave_Right":
																LJ_Button_UpArrow = false;
																LJ_Button_DownArrow = false;
																LJ_Player_CS.LJ_Animation_Init_FUN();
																LJ_Button_RightArrow_GO[0].renderer.material.color = Color.black;
																LJ_Button_RightArrow_GO[1].renderer.material.color = Color.black;
																break;
														default:
																break;
														}
												}
												else
												{
														// White mode follows the same flag rules but paints
														// the Leave cases white.
														switch(lj_hit.collider.gameObject.tag)
														{
														case "Button_RightArrow":
																LJ_Button_RightArrow = true;
																LJ_Button_LeftArrow = false;
																break;
														case "Button_LeftArrow":
																LJ_Button_LeftArrow = true;
																LJ_Button_RightArrow = false;
																break;
														case "Button_UpArrow":
																LJ_Button_UpArrow = true;
																LJ_Button_DownArrow = false;
																break;
														case "Button_DownArrow":
																LJ_Button_DownArrow = true;
																LJ_Button_UpArrow = false;
																break;
														case "Leave_Left":
																LJ_Button_RightArrow = false;
																LJ_Button_LeftArrow = false;
																LJ_Player_CS.LJ_Animation_Init_FUN();
																LJ_Button_RightArrow_GO[2].renderer.material.color = Color.white;
																LJ_Button_RightArrow_GO[3].renderer.material.color = Color.white;
																break;
														case "Leave_Right":
																LJ_Button_UpArrow = false;
																LJ_Button_DownArrow = false;
																LJ_Player_CS.LJ_Animation_Init_FUN();
																LJ_Button_RightArrow_GO[0].renderer.material.color = Color.white;
																LJ_Button_RightArrow_GO[1].renderer.material.color = Color.white;
																break;
														default:
																break;
														}
												}
										}
								}
								// Uses the hit from the Began raycast above. The collider check
								// stops a touch that hit nothing from going further.
								if(LJ_GameOverTouch && lj_touch.phase == TouchPhase.Began && lj_hit.collider != null && lj_hit.collider.gameObject.tag == "LJ_Result_BackGround")
								{
										LJ_GameOverTouch = false;
										Application.LoadLevel("Main");
								}
						}
				}
		}

		/// <summary>
		/// Clears the direction flags only; the mode-button latch and button colors are left as
		/// they are.
		/// </summary>
		public void LJ_StopAllTouchEvent_FUN ()
		{
				LJ_Button_RightArrow = false;
				LJ_Button_LeftArrow = false;
				LJ_Button_UpArrow = false;
				LJ_Button_DownArrow = false;
		}
}
