/*
 * Runs a bar that shrinks in width over lj_MaxTime seconds and loads the Main scene when time runs
 * out. LJ_StopTimer_FUN hides the bar, the halo and this object, and that stops Update.
 */
using UnityEngine;

public class LJ_Trap_Timer : MonoBehaviour 
{
	public GameObject LJ_Timer_GO;
	public bool LJ_Timer_Start = true;
	private float lj_NowTime;
	public float lj_MaxTime = 300;
	public GameObject LJ_TimerBar_GO;
	public GameObject LJ_TimerBar_Halo_GO;
	private Vector3 LJ_TimerBar_Init_Scale;
	
	void Start () 
	{
		LJ_Timer_GO.SetActive(LJ_Timer_Start);
		LJ_TimerBar_Halo_GO.SetActive(LJ_Timer_Start);
		LJ_TimerBar_Init_Scale = LJ_TimerBar_GO.transform.localScale;
	}
	
	void Update () 
	{
		if(LJ_Timer_Start) 
		{	
			lj_NowTime += Time.deltaTime;
			if(lj_NowTime >= lj_MaxTime) 
			{
				LJ_Timer_Start = false;
				lj_NowTime = lj_MaxTime;
				Application.LoadLevel("Main");
			}
			// The width scales by the remaining fraction, so after 150 of 300 seconds the bar is
			// at half its starting width.
			LJ_TimerBar_GO.transform.localScale = new Vector3(LJ_TimerBar_Init_Scale.x * (1 - lj_NowTime / lj_MaxTime), LJ_TimerBar_Init_Scale.y, 1);
		}
	}
	
	public void LJ_StopTimer_FUN() 
	{
		LJ_TimerBar_GO.SetActive(false);
		LJ_TimerBar_Halo_GO.SetActive(false);
		gameObject.SetActive(false);
	}
}
