/*
 * A spinning hazard that patrols back and forth along X and/or Y around its start position and
 * sends whatever touches it to a respawn point. LJ_Status, flipped by same-color buttons, decides
 * how it moves. When false it moves every frame. When true it moves only while the player is
 * moving, or it freezes entirely if LJ_CanNotMove is set. The single-born-point path kills only
 * while the player is moving; the black/white pair path kills on any contact.
 */
using UnityEngine;

public class LJ_Trap_Enemy_Move : MonoBehaviour
{
    private LJ_Main LJ_Main_CS;
    private LJ_Player LJ_Player_CS;
    private GameObject lj_BornPoint_GO;
    public int LJ_Trap_Color = -1;
    public Texture[] LJ_Texture;
    public bool LJ_Status;
    /// <summary>
    /// Only has effect while LJ_Status is true: it stops all motion and shows texture 0.
    /// </summary>
    public bool LJ_CanNotMove;
    private LJ_Sound lj_Sound_CS;

    /// <summary>
    /// Centre of the patrol, overwritten with the current position in Start.
    /// </summary>
    public Vector3 lj_InitPosition;
    public bool LJ_MoveDirection_X;
    public bool LJ_MoveDirection_Y;
    /// <summary>
    /// Distance from the centre along X; 0 or below disables movement on that axis, and the same
    /// holds for Y.
    /// </summary>
    public float LJ_MovePositionX;
    public float LJ_MovePositionY;

    public float LJ_MoveSpeed;
    private float lj_MoveDistance;
    private void Start()
    {
        // A null result here selects the black/white pair path in OnTriggerEnter for this object's
        // lifetime.
        lj_BornPoint_GO = GameObject.Find("LJ_Trap_BornPoint");
        LJ_Player_CS = GameObject.Find("LJ_Player").GetComponent<LJ_Player>();
        lj_InitPosition = transform.position;
        LJ_Main_CS = GameObject.Find("MainScript").GetComponent<LJ_Main>();
        LJ_Main_CS.LJ_SetColor_FUN(LJ_Trap_Color, gameObject);
        lj_Sound_CS = GameObject.Find("LJ_Sound").GetComponent<LJ_Sound>();
    }
    public void LJ_ChangeStatus_FUN()
    {
        LJ_Status = !LJ_Status;
        if (LJ_Status == true && LJ_CanNotMove == true)
        {
            // Only the texture changes; the frozen enemy simply stops being moved in Update.
            renderer.material.mainTexture = LJ_Texture[0];
        }
    }
    private void OnTriggerEnter(Collider other)
    {
        if (lj_BornPoint_GO != null)
        {
            // In this path a still player is not hurt by contact.
            if (LJ_Player_CS.LJ_CheckPlayerMoveing_FUN() == true) 
            {
                   lj_Sound_CS.LJ_Sound_Dead_FUN();
                // Clearing the flag means further hits add nothing until LJ_Main_CS sets it true
                // again, and the count stops growing at 99999.
                if (LJ_Main_CS.LJ_CanAddDeadCount == true)
                {
                    if (LJ_Main_CS.LJ_PlayerDeadCount < 99999)
                    {
                        LJ_Main_CS.LJ_CanAddDeadCount = false;
                        LJ_Main_CS.LJ_PlayerDeadCount = LJ_Main_CS.LJ_PlayerDeadCount + 1;
                    }
                }
                   // The entering collider's object is moved, whichever object it is.
                   other.gameObject.transform.position = lj_BornPoint_GO.transform.position;
            }

        }
        else if (GameObject.Find("LJ_Trap_BornPoint_Black") != null && GameObject.Find("LJ_Trap_BornPoint_White") != null)
        {
                                           lj_Sound_CS.LJ_Sound_Dead_FUN();
                // Unlike the single-point path, this one also calls LJ_SetYtoZero_FUN on the
                // player.
                LJ_Main_CS.LJ_Player_GO.GetComponent<LJ_Player>().LJ_SetYtoZero_FUN();
                if (LJ_Main_CS.LJ_CanAddDeadCount == true)
                {
                    if (LJ_Main_CS.LJ_PlayerDeadCount < 99999)
                    {
                        LJ_Main_CS.LJ_CanAddDeadCount = false;
                        LJ_Main_CS.LJ_PlayerDeadCount = LJ_Main_CS.LJ_PlayerDeadCount + 1;
                    }
                }
            // The respawn point matching the current color mode is chosen.
            if (LJ_Main_CS.LJ_NowIsWhiteMode == true)
            { 
                other.gameObject.transform.position = GameObject.Find("LJ_Trap_BornPoint_White").transform.position;
            }
            else
            {
                other.gameObject.transform.position = GameObject.Find("LJ_Trap_BornPoint_Black").transform.position;
            }
        }
    }
    private void Update()
    { 
        // False means the enemy patrols unconditionally.
        if (LJ_Status == false)
        {
            LJ_Enemy_Move_Action_FUN();
        }
        else
        {
            if (LJ_CanNotMove == false)
            {
                if (LJ_Player_CS.LJ_CheckPlayerMoveing_FUN() == true)
                {
                    LJ_Enemy_Move_Action_FUN();
                }
                else
                {
                    // The enemy stays in place and shows texture 1 while the player stands still.
                    renderer.material.mainTexture = LJ_Texture[1];
                }
            }
        }
    }
    private void LJ_Enemy_Move_Action_FUN()
    {
        // Texture 0 shows while the player moves, and texture 1 while the player is still.
        if (LJ_Player_CS.LJ_CheckPlayerMoveing_FUN() == true)
        {
            renderer.material.mainTexture = LJ_Texture[0];
        }
        else
        {
            renderer.material.mainTexture = LJ_Texture[1];
        }
        // Spins at 200 degrees per second about Z on Time.deltaTime, while translation uses
        // LJ_Main's delta time.
        this.transform.Rotate(new Vector3(0, 0, 1) * Time.deltaTime * -200);
        // For example, speed 3 with a delta of 0.02 gives 0.06 units this frame.
        lj_MoveDistance = LJ_Main_CS.LJ_Main_DeltaTime * LJ_MoveSpeed;
        if (LJ_MovePositionX > 0)
        {
            if (LJ_MoveDirection_X == true)
            {
                this.transform.position = this.transform.position + new Vector3(lj_MoveDistance, 0, 0);
                // With centre x 0 and range 2 it moves right until x is at least 2, then left
                // until x is at most -2. Position is not clamped, so it can pass a bound by up to
                // one step.
                if (lj_InitPosition.x + LJ_MovePositionX <= this.transform.position.x)
                {
                    LJ_MoveDirection_X = false;
                }
            }
            else
            {
                this.transform.position = this.transform.position - new Vector3(lj_MoveDistance, 0, 0);
                if (lj_InitPosition.x - LJ_MovePositionX >= this.transform.position.x)
                {
                    LJ_MoveDirection_X = true;
                }
            }
        }
        if (LJ_MovePositionY > 0)
        {
            if (LJ_MoveDirection_Y == true)
            {
                this.transform.position = this.transform.position + new Vector3(0, lj_MoveDistance, 0);
                if (lj_InitPosition.y + LJ_MovePositionY <= this.transform.position.y)
                {
                    LJ_MoveDirection_Y = false;
                }
            }
            else
            {
                this.transform.position = this.transform.position - new Vector3(0, lj_MoveDistance, 0);
                if (lj_InitPosition.y - LJ_MovePositionY >= this.transform.position.y)
                {
                    LJ_MoveDirection_Y = true;
                }
            }
        }
    }
}
