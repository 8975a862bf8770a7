/*
 * A door flipped by same-color buttons: while LJ_Status is false it is solid and visible, and
 * while true it is a hidden trigger.
 */
using UnityEngine;

public class LJ_Trap_Door : MonoBehaviour
{
    private LJ_Main LJ_Main_CS;
    public int LJ_Trap_Color = -1;
    public bool LJ_Status;
    private void Start()
    {
        // Start toggles once, so the inspector value is inverted: unchecked means the door starts
        // open.
        LJ_ChangeStatus_FUN();
        LJ_Main_CS = GameObject.Find("MainScript").GetComponent<LJ_Main>();
        LJ_Main_CS.LJ_SetColor_FUN(LJ_Trap_Color, gameObject);
    }
    public void LJ_ChangeStatus_FUN()
    {
        LJ_Status = !LJ_Status;
        if (LJ_Status == false)
        {
            collider.isTrigger = false;
            renderer.enabled = true;
        }
        else
        {
            collider.isTrigger = true;
            renderer.enabled = false;
        }
    }
}
