/*
 * Trigger zone on a mover platform that carries the player. While something stays inside and the
 * player is grounded and not already attached, the player is parented to this object and
 * LJ_Trap_Mover_CS is recorded on it. Any collider leaving detaches the player.
 */
using UnityEngine;

public class LJ_Trap_Mover_Touch : MonoBehaviour
{
    public LJ_Trap_Mover LJ_Trap_Mover_CS;
    private LJ_Player LJ_Player_CS;
    private bool LJ_FirstUp;

    private void Start()
    {
        LJ_Player_CS = GameObject.Find("LJ_Player").GetComponent<LJ_Player>();
    }
    private void Update()
    {

    }
    private void OnTriggerExit(Collider other)
    {
        // This runs for any collider that exits, not only the player.
        LJ_Player_CS.LJ_Player_InTrapMover = false;
        LJ_Player_CS.gameObject.transform.parent = null;
        LJ_Player_CS.LJ_SaveNowMover_CS = null;

    }
    private void OnTriggerStay(Collider other)
    {
        // The InTrapMover flag makes the attach happen once, and grounding keeps a jumping player
        // from being grabbed.
        if (LJ_Player_CS.LJ_Player_InTrapMover == false && LJ_Player_CS.gameObject.GetComponent<CharacterController>().isGrounded == true)
        {
            LJ_Player_CS.LJ_SaveNowMover_CS = LJ_Trap_Mover_CS;
            LJ_Player_CS.LJ_Player_InTrapMover = true;
            LJ_Player_CS.gameObject.transform.parent = gameObject.transform;
        }

    }
}
