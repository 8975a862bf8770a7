/*
 * A checkpoint that moves the respawn point to one unit above itself when anything enters. If a
 * single born point existed at Start, that point is moved. Otherwise, the point of the current
 * color mode is moved here and the other mode's point is placed 1000 units away along Z.
 */
using UnityEngine;

public class LJ_Trap_SavePoint : MonoBehaviour
{
    private GameObject lj_BornPoint_GO;

    private LJ_Main LJ_Main_CS;
    private void Start()
    {
        lj_BornPoint_GO = GameObject.Find("LJ_Trap_BornPoint");
        LJ_Main_CS = GameObject.Find("MainScript").GetComponent<LJ_Main>();
    }
    private void OnTriggerEnter(Collider other)
    {
        if (lj_BornPoint_GO != null)
        {
            // The respawn point is placed one unit above the checkpoint, for example a checkpoint
            // at (4, 2, 0) gives (4, 3, 0).
            lj_BornPoint_GO.transform.position = this.transform.position + new Vector3(0, 1, 0);
        }
        else if (GameObject.Find("LJ_Trap_BornPoint_Black") != null && GameObject.Find("LJ_Trap_BornPoint_White") != null)
        {
            if (LJ_Main_CS.LJ_NowIsWhiteMode == true)
            {
                GameObject.Find("LJ_Trap_BornPoint_White").transform.position = this.transform.position + new Vector3(0, 1, 0);
                // In white mode the black point lies 1000 units forward in Z; in black mode the
                // white point lies 1000 units back.
                GameObject.Find("LJ_Trap_BornPoint_Black").transform.position = this.transform.position + new Vector3(0, 1, 1000);
            }
            else
            {
                GameObject.Find("LJ_Trap_BornPoint_Black").transform.position = this.transform.position + new Vector3(0, 1, 0);
                GameObject.Find("LJ_Trap_BornPoint_White").transform.position = this.transform.position + new Vector3(0, 1, -1000);

            }
        }
    }
}
