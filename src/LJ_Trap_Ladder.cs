/*
 * Lets the player climb while inside the trigger. Entering sets LJ_CanClimb, and leaving clears
 * both LJ_CanClimb and LJ_Climbing.
 */
using UnityEngine;
public class LJ_Trap_Ladder : MonoBehaviour
{
    private bool lj_isAction;
    private void Start()
    {

    }

    private void Update()
    {

    }

    private void OnTriggerEnter(Collider other)
    {
        // The first collider to enter sets the flag even if it is not the player, and any exit
        // clears it; while it is set, later entries do not enable climbing.
        if (lj_isAction == false)
        {
            lj_isAction = true;
            if (other.gameObject.name == "LJ_Player")
            {
                other.gameObject.GetComponent<LJ_Player>().LJ_CanClimb = true;
            }
        }
    }
    private void OnTriggerExit(Collider other)
    {
        lj_isAction = false;
        if (other.gameObject.name == "LJ_Player")
        {
            other.gameObject.GetComponent<LJ_Player>().LJ_CanClimb = false;
            other.gameObject.GetComponent<LJ_Player>().LJ_Climbing = false;
        }
    }
}
