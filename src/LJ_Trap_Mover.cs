/*
 * A platform that bounces between bounds around its start position along X and/or Y, with two
 * parameter sets chosen by LJ_Status. Each toggle from a same-color button snaps it back to its
 * start point and loads the other set. Each frame it moves by LJ_Main's delta time times its
 * speed. It clamps to a bound before turning, so it does not overshoot. LJ_Trap_Mover_Touch
 * parents the player to it so riders move along.
 */
using UnityEngine;
public class LJ_Trap_Mover : MonoBehaviour
{
    private LJ_Main LJ_Main_CS;
    public int LJ_Trap_Color = -1;

    /// <summary>
    /// Captured in Start before the first toggle; all bounds and resets are measured from it.
    /// </summary>
    public Vector3 lj_InitPosition;

    public float LJ_MovePositionX_Step1;
    public float LJ_MovePositionY_Step1;
    public bool LJ_MoveDirection_X_Step1;
    public bool LJ_MoveDirection_Y_Step1;

    public float LJ_MovePositionX_Step2;
    public float LJ_MovePositionY_Step2;
    public bool LJ_MoveDirection_X_Step2;
    public bool LJ_MoveDirection_Y_Step2;

    /// <summary>
    /// Live values copied from one Step set; any change made at runtime is replaced on the next
    /// toggle.
    /// </summary>
    public bool LJ_MoveDirection_X;
    public bool LJ_MoveDirection_Y;
    public float LJ_MovePositionX;
    public float LJ_MovePositionY;
    public float LJ_MoveSpeed;

    public float LJ_MoveDistance;

    public bool LJ_Status;

    public bool LJ_NeedChange;
    public bool LJ_FirstChange;

    private Vector3 lj_SaveMoverPosition;
    private Vector3 lj_SubPosition;
    private void Start()
    {
        lj_InitPosition = transform.position;
        // With LJ_Status unchecked in the inspector, this first toggle makes it true and loads the
        // Step1 set; if checked, Step2 is loaded.
        LJ_ChangeStatus_FUN();
        LJ_FirstChange = true;
        LJ_Main_CS = GameObject.Find("MainScript").GetComponent<LJ_Main>();
        LJ_Main_CS.LJ_SetColor_FUN(LJ_Trap_Color, gameObject);
        lj_SaveMoverPosition = transform.position;
    }
    public void LJ_ChangeStatus_FUN()
    {
        LJ_Status = !LJ_Status;
        // Snapping to the start point makes the new set's bounds begin from the centre.
        transform.position = lj_InitPosition;
        if (LJ_Status == false)
        {
            LJ_MovePositionX = LJ_MovePositionX_Step2;
            LJ_MovePositionY = LJ_MovePositionY_Step2;
            LJ_MoveDirection_X = LJ_MoveDirection_X_Step2;
            LJ_MoveDirection_Y = LJ_MoveDirection_Y_Step2;
        }
        else
        {
            LJ_MovePositionX = LJ_MovePositionX_Step1;
            LJ_MovePositionY = LJ_MovePositionY_Step1;
            LJ_MoveDirection_X = LJ_MoveDirection_X_Step1;
            LJ_MoveDirection_Y = LJ_MoveDirection_Y_Step1;

        }
    }
    private void Update()
    {
        // Recomputed every frame, so the public value always reflects the last frame.
        LJ_MoveDistance = LJ_Main_CS.LJ_Main_DeltaTime * LJ_MoveSpeed;
        if (LJ_MovePositionX > 0)
        {
            if (LJ_MoveDirection_X == true)
            {
                this.transform.position = this.transform.position + new Vector3(LJ_MoveDistance, 0, 0);
                if (lj_InitPosition.x + LJ_MovePositionX <= this.transform.position.x)
                {
                    // With centre x 5, range 3 and 0.2 per frame, x climbs 5.0, 5.2 and so on, is
                    // clamped to exactly 8, turns, and later clamps at 2.
                    this.transform.position = new Vector3(lj_InitPosition.x + LJ_MovePositionX, this.transform.position.y, this.transform.position.z);
                    LJ_MoveDirection_X = false;
                }
            }
            else
            {
                this.transform.position = this.transform.position - new Vector3(LJ_MoveDistance, 0, 0);
                if (lj_InitPosition.x - LJ_MovePositionX >= this.transform.position.x)
                {
                    this.transform.position = new Vector3(lj_InitPosition.x - LJ_MovePositionX, this.transform.position.y, this.transform.position.z);
                    LJ_MoveDirection_X = true;
                }
            }
        }
        if (LJ_MovePositionY > 0)
        {
            if (LJ_MoveDirection_Y == true)
            {
                this.transform.position = this.transform.position + new Vector3(0, LJ_MoveDistance, 0);
                if (lj_InitPosition.y + LJ_MovePositionY <= this.transform.position.y)
                {
                    this.transform.position = new Vector3(this.transform.position.x, lj_InitPosition.y + LJ_MovePositionY, this.transform.position.z);
                    LJ_MoveDirection_Y = false;
                }
            }
            else
            {
                this.transform.position = this.transform.position - new Vector3(0, LJ_MoveDistance, 0);
                if (lj_InitPosition.y - LJ_MovePositionY >= this.transform.position.y)
                {
                    this.transform.position = new Vector3(this.transform.position.x, lj_InitPosition.y - LJ_MovePositionY, this.transform.position.z);
                    LJ_MoveDirection_Y = true;
                }
            }
        }
    }
}
