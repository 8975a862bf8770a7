/*
 * Moves a CharacterController-driven player each frame from LJ_FingerTouch arrow-button flags,
 * scaling every step by LJ_Main's delta value rather than Unity's own frame time. While grounded,
 * the arrows set the horizontal velocity and Up starts a jump; in the air, vertical velocity
 * carries over from frame to frame and gravity pulls it down unless the player is climbing. A
 * short timed window lets a jump still start after walking off a ledge. The same pass also handles
 * ladder climbing, stops upward motion at ceilings, and flips between two walk textures.
 * LateUpdate compares the position saved at the top of Update so other scripts can ask whether the
 * player moved this frame.
 */
using UnityEngine;

public class LJ_Player : MonoBehaviour {

	public float speed = 6.0F;
	public float jumpSpeed = 8.0F;
	public float gravity = 20.0F;
	
	/// <summary>
	/// Persists between frames: x is recomputed from input every frame, but y carries the vertical
	/// speed from one frame to the next while airborne.
	/// </summary>
	private Vector3 moveDirection = Vector3.zero;
	
	public LJ_Main LJ_Main_CS;
	public LJ_FingerTouch LJ_FingerTouch_CS;
	
	//檢查角色動畫用的變數
	private bool lj_Animation_Walk;
	/// <summary>
	/// Countdown for the two-frame walk cycle, refilled from LJ_Animation_Walk_Speed.
	/// </summary>
	private float lj_Animation_Walk_Time;
	public float LJ_Animation_Walk_Speed = 0.5f;
	public GameObject LJ_Player_Texture_GO;
	public Texture[] LJ_Animation_Texture;
	
	//存放角色Jump用的變數===
	private float lj_Ceiling_SavePositionY;
	/// <summary>
	/// Set on the frame a jump starts. While it stays true in the air, no ledge window is opened.
	/// The first grounded frame clears it and skips the jump check for that frame.
	/// </summary>
	private bool lj_isJump;
	//角色是否站在平台上會移動的變數
	public bool LJ_isStandinMover;
	public bool LJ_CanClimb;
	public bool LJ_Climbing;
	public bool LJ_isGroundAfter;
	//角色被Trap球碰到時，改變角色外觀的貼圖
	public Texture[] LJ_Animation_Texture_Save;
	//為了防止不同的FrameRate造成角色移動速變慢，需要記錄一下Player移動距離
	private float lj_MoveDistance;
	//檢查Player是否有在移動
	private Vector3 lj_SavePlayerPosition;
	private bool lj_PlayerMoving;
	
	//進入拉動推動器時所需的變數
	public bool LJ_Player_InTrapMover;
	public LJ_Trap_Mover LJ_SaveNowMover_CS;
	
	/// <summary>
	/// Seconds left in which Up can start a jump without being grounded. It counts down by the
	/// LJ_Main delta, is set to 0.1 on walking off a ledge and to 0 by any jump. Its starting 0.3
	/// opens the window from the first frame.
	/// </summary>
	public float LJ_CanJumpTime = 0.3f;
	
	void LateUpdate () 
	{
		// LateUpdate runs after every Update, so any difference from the position saved at the
		// start of Update means something moved the player this frame.
		if(lj_SavePlayerPosition != gameObject.transform.position)
		{
			lj_PlayerMoving = true;
		}
		else
		{
			lj_PlayerMoving = false;
		}
	}
	
	// Update is called once per frame
	void Update () 
	{
		lj_SavePlayerPosition = gameObject.transform.position;
		
		//為了防止不同的FrameRate造成角色移動速變慢，需要記錄一下Player移動距離
		lj_MoveDistance = LJ_Main_CS.LJ_Main_DeltaTime;
		
		CharacterController controller = GetComponent <CharacterController>();
		
		// A new Vector3 is built on every grounded frame, so y starts at 0 before gravity
		// subtracts one step. Vertical speed therefore never builds up while standing.
		if (controller.isGrounded)
		{
			//檢查角色是否在地上
			if(!LJ_isGroundAfter)
			{
				LJ_isGroundAfter = true;
			}
			//地上左右移動
			if(LJ_FingerTouch_CS.LJ_Button_LeftArrow)
			{
				moveDirection = new Vector3(-1, 0, 0);
				// A negative x scale mirrors the texture so the sprite faces left; the 0.7
				// magnitude is the same in both directions.
				LJ_Player_Texture_GO.transform.localScale = new Vector3 (-0.7f , 0.7f , 1f);
				lj_Animation_Walk = true;
			}
			else if(LJ_FingerTouch_CS.LJ_Button_RightArrow)
			{
				moveDirection = new Vector3(1 , 0 , 0);
				LJ_Player_Texture_GO.transform.localScale = new Vector3 (0.7f , 0.7f , 1f);
				lj_Animation_Walk = true;
			}
			else
			{
				moveDirection = new Vector3(0 , 0 , 0);
				// With no arrow held, the walk cycle stops and the idle texture is shown.
				LJ_Animation_Init_FUN();
			}
			// This turns the input into the player's local axes and then scales it to world units
			// per second.
			moveDirection = transform.TransformDirection(moveDirection);
			moveDirection *= speed;
			
			if(lj_isJump)
			{
				lj_isJump = false;
			}
			else if(LJ_FingerTouch_CS.LJ_Button_UpArrow)
			{
				//地上跳的向量朝向
				LJ_CanJumpTime = 0f;
				moveDirection.y = jumpSpeed;
				lj_isJump = true;
				LJ_Animation_Init_FUN();
				LJ_Climbing = false;
			}
		}
		else
		{
			// LJ_isGroundAfter is still true only on the first airborne frame after walking off
			// ground without jumping. That frame clears it and opens a 0.1 s window in which a
			// jump is still accepted.
			if(LJ_isGroundAfter)
			{
				if(!lj_isJump)
				{
					LJ_isGroundAfter = false;
					LJ_CanJumpTime = 0.1f;
				}
			}
			//空中上下左右移動
			if(LJ_FingerTouch_CS.LJ_Button_LeftArrow)
			{
				// In the air, horizontal speed is replaced outright but y is kept, so gravity
				// keeps adding up across frames.
				moveDirection = new Vector3(-1*speed , moveDirection.y , 0);
			}
			else if(LJ_FingerTouch_CS.LJ_Button_RightArrow)
			{
				moveDirection = new Vector3(1*speed , moveDirection.y , 0);
			}
			else
			{
				moveDirection = new Vector3(0 , moveDirection.y , 0);
			}
		}
		
		//兩段式跳躍
		if(LJ_CanJumpTime > 0f)
		{
			LJ_CanJumpTime -= lj_MoveDistance;
			if(LJ_CanJumpTime <= 0f)
			{
				LJ_CanJumpTime = 0f;
			}
			if(lj_isJump)
			{
				lj_isJump = false;
			}
			else if(LJ_FingerTouch_CS.LJ_Button_UpArrow)
			{
				//地上跳的向量朝向
				LJ_CanJumpTime = 0f;
				moveDirection.y = jumpSpeed;
				lj_isJump = true;
				LJ_Animation_Init_FUN();
				LJ_Climbing = false;
			}
		}
		
		// The height before Move is saved so the check below can tell whether a rising move
		// actually gained height.
		lj_Ceiling_SavePositionY = gameObject.transform.position.y;
		
		if(!LJ_Climbing)
		{
			// Gravity is skipped while climbing so the player hangs at a fixed height between
			// climb steps.
			moveDirection.y -= gravity* lj_MoveDistance;
		}
		
		//角色移動並且更新角色向量
		controller.Move(moveDirection * lj_MoveDistance);
		
		//偵測Player引動跳躍時，碰撞到上方障礙物
		if(moveDirection.y>0f)
		{
			// If the player was moving up but did not rise, something blocked it, so upward speed
			// is dropped and the player starts falling instead of pressing into the ceiling.
			if(lj_Ceiling_SavePositionY>=gameObject.transform.position.y)
			{
				moveDirection.y = 0;
			}
		}
		
		// LJ_CanClimb is only read here. Pressing Up or Down while it is true starts climbing and
		// drops any vertical speed. Only a jump clears LJ_Climbing again.
		if(LJ_CanClimb)
		{
			if(LJ_FingerTouch_CS.LJ_Button_UpArrow || LJ_FingerTouch_CS.LJ_Button_DownArrow)
			{
				LJ_Climbing = true;
				moveDirection.y = 0f;
				LJ_Animation_Init_FUN();
			}
		}
		if(LJ_Climbing)
		{
			if(LJ_FingerTouch_CS.LJ_Button_UpArrow)
			{
				// The climb moves separately from the main Move, at 2 units per second in either
				// direction.
				controller.Move(new Vector3(0 , 2 , 0) * lj_MoveDistance);
			}
			else if(LJ_FingerTouch_CS.LJ_Button_DownArrow)
			{
				controller.Move(new Vector3(0 , -2 , 0) * lj_MoveDistance);	
			}
		}
		
		//檢查角色是否"跑步Animation"
		if(lj_Animation_Walk)
		{
			// Example with speed 0.5: while the time is above 0.25 texture 1 shows, and from 0.25
			// down to 0 texture 0 shows. The frame it drops below 0 only refills the timer,
			// leaving texture 0 for that frame.
			lj_Animation_Walk_Time -= lj_MoveDistance;
			if(lj_Animation_Walk_Time>(LJ_Animation_Walk_Speed*0.5f))
			{
				LJ_Player_Texture_GO.renderer.material.mainTexture = LJ_Animation_Texture[1];
			}
			else if(lj_Animation_Walk_Time>=0f)
			{
				LJ_Player_Texture_GO.renderer.material.mainTexture = LJ_Animation_Texture[0];
			}
			else
			{
				lj_Animation_Walk_Time = LJ_Animation_Walk_Speed;
			}
		}
	}
	
	/// <summary>
	/// Resets the walk cycle to its start, stops it and shows the idle texture. Movement and jumps
	/// call it whenever the walk frames should not run.
	/// </summary>
	public void LJ_Animation_Init_FUN()
	{
		lj_Animation_Walk_Time = LJ_Animation_Walk_Speed;
		lj_Animation_Walk = false;
		LJ_Player_Texture_GO.renderer.material.mainTexture = LJ_Animation_Texture[0];
	}
	
	public bool LJ_CheckPlayerMoveing_FUN()
	{
		// The value reflects the most recent LateUpdate, so a caller inside Update sees the
		// previous frame's result.
		return lj_PlayerMoving;
	}
	
	public void LJ_SetYtoZero_FUN()
	{
		// Clears all three components, so both the horizontal and the vertical carried-over speed
		// are lost, not only y.
		moveDirection = Vector3.zero;
	}
}
