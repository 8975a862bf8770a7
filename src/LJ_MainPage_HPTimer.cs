/*
 * Shows the player's life and star counts, each on two text meshes, and counts down the seconds
 * until the next life is added. Start reads the saved values and sets the first countdown. While
 * lives are below the maximum, Update recomputes the countdown every frame; when it runs out,
 * Update adds a life and saves. LJ_GetAddTime_FUN returns the countdown text.
 */
using UnityEngine;

public class LJ_MainPage_HPTimer : MonoBehaviour {
	public LJ_SaveData LJ_SaveData_CS;
	
	public TextMesh[] LJ_PlayerHP;
	public TextMesh LJ_PlayerAddHPTime;

	public TextMesh[] LJ_PlayerStar;
	
	private int lj_nowHP;
	private int lj_needTime;

	private float lj_DeltaTime;
	private bool lj_start;

	void Start () {
		//抓Player
		if(GameObject.Find("LJ_SaveData")!=null)
			LJ_SaveData_CS = GameObject.Find("LJ_SaveData").GetComponent<LJ_SaveData>();
		else
			enabled =false;

		if(LJ_SaveData_CS!=null){
			//目前愛心數量
			lj_nowHP = LJ_SaveData_CS.LJ_Player_SaveLife;

			//目前體力
			LJ_PlayerHP[0].text=LJ_PlayerHP[1].text = lj_nowHP.ToString ();

			// Star
			LJ_PlayerStar[0].text=LJ_PlayerStar[1].text = LJ_SaveData_CS.LJ_Player_SaveStar.ToString();

			//判斷體力是否<5 (要做計時器)
			if(lj_nowHP<LJ_SaveData_CS.LJ_Player_MaxLife){
				lj_start=true;
				// PlayerData entries 5, 6 and 7 are read as hour, minute and second, giving a
				// stored time in seconds since midnight.
				int tmpS=System.Convert.ToInt32(LJ_SaveData_CS.LJ_PlayerData[5])*3600+System.Convert.ToInt32(LJ_SaveData_CS.LJ_PlayerData[6])*60+System.Convert.ToInt32(LJ_SaveData_CS.LJ_PlayerData[7]);
				int tmpN=System.DateTime.Now.Hour*3600+System.DateTime.Now.Minute*60+System.DateTime.Now.Second;
				// Elapsed time wraps at 86400, so a stored 23:59:50 and a current 00:00:10 give 20
				// seconds; with NextAddLifeTime 0, the result is 600-0-20=580.
				int tmpNeedtime =600-LJ_SaveData_CS.LJ_Player_NextAddLifeTime-(tmpN-tmpS+86400)%86400;
				LJ_PlayerAddHPTime.text = tmpNeedtime.ToString();
			}
			else{
				LJ_PlayerAddHPTime.text = "0";
			}
		}
	}
	public string LJ_GetAddTime_FUN(){
		return LJ_PlayerAddHPTime.text;
	}
	

	
	void Update()
	{
		//判斷體力是否<5 (要做計時器)
		if(lj_start && LJ_SaveData_CS!=null){
			int tmpS=System.Convert.ToInt32(LJ_SaveData_CS.LJ_PlayerData[5])*3600+System.Convert.ToInt32(LJ_SaveData_CS.LJ_PlayerData[6])*60+System.Convert.ToInt32(LJ_SaveData_CS.LJ_PlayerData[7]);
			int tmpN=System.DateTime.Now.Hour*3600+System.DateTime.Now.Minute*60+System.DateTime.Now.Second;
			int tmpNeedtime =600-LJ_SaveData_CS.LJ_Player_NextAddLifeTime-(tmpN-tmpS+86400)%86400;//剩餘時間
			// Values outside 1..600 count as expiry and are shown as 0.
			if(tmpNeedtime <=0 || tmpNeedtime>600){
				tmpNeedtime = 0;

				//新增一管愛心
				LJ_SaveData_CS.LJ_Player_NextAddLifeTime=0;
				LJ_SaveData_CS.LJ_Player_SaveLife++;
				// Reaching the maximum clamps lives and stops the timer.
				if(LJ_SaveData_CS.LJ_Player_SaveLife>=LJ_SaveData_CS.LJ_Player_MaxLife)
				{		
					LJ_SaveData_CS.LJ_Player_SaveLife = LJ_SaveData_CS.LJ_Player_MaxLife; //最高體力5
					lj_start=false;
				}
				LJ_PlayerHP[0].text=LJ_PlayerHP[1].text = LJ_SaveData_CS.LJ_Player_SaveLife.ToString ();
				
				//資料存檔
				LJ_SaveData_CS.LJ_SaveData_Player_FUN();

			}
			//存入所需時間
			LJ_PlayerAddHPTime.text = tmpNeedtime.ToString();
		}
	}
}
