/*
 * Spikes that turn 180 degrees about Z each time same-color buttons toggle them. If LJ_Status
 * starts checked, Start flips once. That leaves the spikes rotated and the status false.
 */
using UnityEngine;

public class LJ_Trap_Spiked : MonoBehaviour
{
    private LJ_Main LJ_Main_CS;
    public int LJ_Trap_Color = -1;
    public bool LJ_Status = false;
    private void Start()
    {
        if (LJ_Status == true)
        {
            LJ_ChangeStatus_FUN();
        }
        LJ_Main_CS = GameObject.Find("MainScript").GetComponent<LJ_Main>();
        LJ_Main_CS.LJ_SetColor_FUN(LJ_Trap_Color, gameObject);
    }
    public void LJ_ChangeStatus_FUN()
    {
        LJ_Status = !LJ_Status;
        if (LJ_Status == false)
        {
            // Setting eulerAngles this way also resets any X and Y rotation to 0.
            gameObject.transform.eulerAngles = new Vector3(0, 0, gameObject.transform.eulerAngles.z + 180);
        }
        else
        {
            gameObject.transform.eulerAngles = new Vector3(0, 0, gameObject.transform.eulerAngles.z - 180);
        }
    }
}
