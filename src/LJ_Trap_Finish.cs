/*
 * Ends the level the first time an object named "LJ_Player" enters, by calling LJ_Result_FUN on
 * MainScript's LJ_Result_BackGround. lj_isGameOver blocks any repeat.
 */
using UnityEngine;

public class LJ_Trap_Finish : MonoBehaviour
{
    private LJ_Result_BackGround LJ_Result_BackGround_CS;
    private bool lj_isGameOver;

    private LJ_Main LJ_Main_CS;

    private void Start()
    {
        LJ_Result_BackGround_CS = GameObject.Find("MainScript").GetComponent<LJ_Result_BackGround>();
        lj_isGameOver = false;
        LJ_Main_CS = GameObject.Find("MainScript").GetComponent<LJ_Main>();
    }
    private void OnTriggerEnter(Collider other)
    {
        // Logs the timer and death count on every entry, whoever enters.
        Debug.Log(LJ_Main_CS.LJ_GameTimer + "___" + LJ_Main_CS.LJ_PlayerDeadCount);
        if (other.name == "LJ_Player" && lj_isGameOver == false)
        {
            lj_isGameOver = true;
            LJ_Result_BackGround_CS.LJ_Result_FUN();
        }
    }
}
