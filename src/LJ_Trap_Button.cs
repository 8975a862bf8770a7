/*
 * A switch toggled by anything entering its trigger. It flips its own texture and calls
 * LJ_ChangeStatus_FUN on each door, spike, mover, disappearing block and moving enemy tagged with
 * its color. It then flips every other button of the same color so they all show the same state.
 * At start it registers itself with LJ_Main for coloring.
 */
using UnityEngine;

public class LJ_Trap_Button : MonoBehaviour
{
    private LJ_Main LJ_Main_CS;
    /// <summary>
    /// Color group number that builds the tag "Color_" + number; trap objects must carry that tag
    /// and be named exactly as in the switch below to react.
    /// </summary>
    public int LJ_Trap_Color = -1;
    public bool LJ_Status;
    public Texture[] LJ_Texture;
    private void Start()
    {
        LJ_Main_CS = GameObject.Find("MainScript").GetComponent<LJ_Main>();
        LJ_Main_CS.LJ_SetColor_FUN(LJ_Trap_Color, gameObject);
    }
    private void OnTriggerEnter(Collider other)
    {
        // No check on which collider entered, so any object passing through toggles the group.
        LJ_Status = !LJ_Status;
        if (LJ_Status == false)
        {
            renderer.material.mainTexture = LJ_Texture[0];
        }
        else
        {
            renderer.material.mainTexture = LJ_Texture[1];
        }
        // For example, color 2 searches the tag "Color_2".
        GameObject[] lj_Color = GameObject.FindGameObjectsWithTag("Color_" + LJ_Trap_Color.ToString());
        foreach (GameObject lj_ncolor in lj_Color)
        {
            switch (lj_ncolor.name)
            {
                case "LJ_Trap_Door":
                    lj_ncolor.GetComponent<LJ_Trap_Door>().LJ_ChangeStatus_FUN(); break;
                case "LJ_Trap_Spiked":
                    lj_ncolor.GetComponent<LJ_Trap_Spiked>().LJ_ChangeStatus_FUN(); break;
                case "LJ_Trap_Mover":
                    lj_ncolor.GetComponent<LJ_Trap_Mover>().LJ_ChangeStatus_FUN(); break;
                case "LJ_Trap_Disappear":
                    lj_ncolor.GetComponent<LJ_Trap_Disappear>().LJ_ChangeStatus_FUN(); break;
                case "LJ_Trap_Enemy_Move":
                    lj_ncolor.GetComponent<LJ_Trap_Enemy_Move>().LJ_ChangeStatus_FUN(); break;
                // Buttons sharing the tag are skipped here and synced in the loop below instead.
                case "LJ_Trap_Button":
                    break;
            }
        }
        GameObject[] lj_Button = GameObject.FindGameObjectsWithTag("LJ_Trap_Button");
        foreach (GameObject lj_nbutton in lj_Button)
        {
            if (lj_nbutton != gameObject)
            {
                if (LJ_Trap_Color == lj_nbutton.GetComponent<LJ_Trap_Button>().LJ_Trap_Color)
                {
                    // Peer buttons only flip their texture and state, so they do not cascade and
                    // toggle the traps a second time.
                    lj_nbutton.GetComponent<LJ_Trap_Button>().LJ_ChangeStatus_FUN();
                }
            }
        }
    }
    /// <summary>
    /// Flips state and texture without touching traps; called by a same-color button that was
    /// triggered.
    /// </summary>
    public void LJ_ChangeStatus_FUN()
    {
        LJ_Status = !LJ_Status;
        if (LJ_Status == false)
        {
            renderer.material.mainTexture = LJ_Texture[0];
        }
        else
        {
            renderer.material.mainTexture = LJ_Texture[1];
        }
    }
}
