/*
 * Kill zone for whatever enters its trigger. It plays the death sound and calls LJ_SetYtoZero_FUN
 * on the player. It counts a death when allowed, then moves the entering object to a respawn
 * point. That is the single born point if it existed at Start, otherwise the white or black point
 * chosen by LJ_NowIsWhiteMode. If neither layout is found, nothing happens.
 */
using UnityEngine;

public class LJ_Trap_Spiked_Injure : MonoBehaviour
{
    private GameObject lj_BornPoint_GO;
    private LJ_Main LJ_Main_CS;

    private LJ_Sound lj_Sound_CS;
    private void Start()
    {
        // Looked up once; the black and white points, by contrast, are searched again on every
        // hit.
        lj_BornPoint_GO = GameObject.Find("LJ_Trap_BornPoint");
        LJ_Main_CS = GameObject.Find("MainScript").GetComponent<LJ_Main>();
        lj_Sound_CS = GameObject.Find("LJ_Sound").GetComponent<LJ_Sound>();
    }
    private void OnTriggerEnter(Collider other)
    {
        if (lj_BornPoint_GO != null)
        {
            lj_Sound_CS.LJ_Sound_Dead_FUN();
            LJ_Main_CS.LJ_Player_GO.GetComponent<LJ_Player>().LJ_SetYtoZero_FUN();
            // Clearing the flag limits counting to one death until LJ_Main_CS re-enables it, and
            // the count stops growing at 99999.
            if (LJ_Main_CS.LJ_CanAddDeadCount == true)
            {
                if (LJ_Main_CS.LJ_PlayerDeadCount < 99999)
                {
                    LJ_Main_CS.LJ_CanAddDeadCount = false;
                    LJ_Main_CS.LJ_PlayerDeadCount = LJ_Main_CS.LJ_PlayerDeadCount + 1;
                }
            }
            // The entering collider's object is moved, not necessarily the player.
            other.gameObject.transform.position = lj_BornPoint_GO.transform.position;
        }
        else if (GameObject.Find("LJ_Trap_BornPoint_Black") != null && GameObject.Find("LJ_Trap_BornPoint_White") != null)
        {
            lj_Sound_CS.LJ_Sound_Dead_FUN();
            LJ_Main_CS.LJ_Player_GO.GetComponent<LJ_Player>().LJ_SetYtoZero_FUN();
            if (LJ_Main_CS.LJ_CanAddDeadCount == true)
            {
                if (LJ_Main_CS.LJ_PlayerDeadCount < 99999)
                {
                    LJ_Main_CS.LJ_CanAddDeadCount = false;
                    LJ_Main_CS.LJ_PlayerDeadCount = LJ_Main_CS.LJ_PlayerDeadCount + 1;
                }
            }
            // The respawn point matching the current color mode is used.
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
}
