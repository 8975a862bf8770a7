/*
 * Keeps the player's life and star counts in a nine-line text save file and, on startup, gives
 * back lives for the time that passed since the last save. Start first creates the file if it is
 * missing, with 3 lives, 0 stars, the current date and time and 0 carried seconds. It then reads
 * the file, runs the time-based recovery and writes the file back stamped with the current time.
 * All three steps share LJ_PlayerData, so reading must come first. File access goes through
 * LJ_SaveDataToTxt.
 */
using UnityEngine;

public class LJ_SaveData : MonoBehaviour 
{
	public int LJ_NowTargetChapter;
	public int LJ_NowTargetLevel;
	public int LJ_NowMode;
	public int LJ_Save_Mode;
	public LJ_SaveDataToTxt LJ_SaveDataToTxt_CS;
	
	public string lj_PlayerData;
	
	public int LJ_Player_SaveLife;
	public int LJ_Player_MaxLife = 5;
	public int LJ_Player_SaveStar;
	public int LJ_Player_NextAddLifeTime;
	public string[] LJ_PlayerData;
	
	private bool lj_NeedSave;
	
	public bool LJ_Return;
	public string[] LJ_Show_StoryName;
	
	void Awake () 
	{
		// Survives scene loads, so the loaded life and star values stay available to later scenes.
		DontDestroyOnLoad(gameObject);
	}

	void Start () 
	{
		LJ_NowMode = 0;
		LJ_Save_Mode = LJ_NowMode;
		
		if(LJ_SaveDataToTxt_CS.CheckIsExist("Player.txt") == false) 
		{
			LJ_SaveDataToTxt_CS.CreateFile("Player.txt", 3 + "\n" + 0 + "\n" + 
				System.DateTime.Now.Year.ToString() + "\n" + 
				System.DateTime.Now.Month.ToString() + "\n" + 
				System.DateTime.Now.Day.ToString() + "\n" + 
				System.DateTime.Now.Hour.ToString() + "\n" + 
				System.DateTime.Now.Minute.ToString() + "\n" + 
				System.DateTime.Now.Second.ToString() + "\n" + 0);
		}		
		
		LJ_Get_Playerdata_FUN();			// 获得存档内容(读档)
		
		LJ_TimeCalculateToLife_FUN();		// 计算时间流逝，计算生命恢复
		
		LJ_SaveData_Player_FUN();			// 存储存档内容
	}

	void Update () 
	{

	}	
	
	public void LJ_Get_Playerdata_FUN() 
	{
		// Line order is life, stars, year, month, day, hour, minute, second, carried seconds.
		LJ_PlayerData = new string[9];
		string data;
		data = LJ_SaveDataToTxt_CS.ReadData("Player.txt");
		int x = 0;
		// Cuts off the first eight lines and leaves the rest at index 8; with fewer than eight
		// newlines IndexOf returns -1 and Substring throws.
		for(int i = 0; i < 8; i++) 
		{
			x = data.IndexOf("\n", 0);
			LJ_PlayerData[i] = data.Substring(0, x);
			data = data.Substring(x + 1);
		}
		LJ_PlayerData[8] = data;
		
		LJ_Player_SaveLife = System.Convert.ToInt32(LJ_PlayerData[0]);
		LJ_Player_SaveStar = System.Convert.ToInt32(LJ_PlayerData[1]);
	}
	
	//时间奖励计算（上次关闭游戏的时间  和   这次开启游戏的时间做差值    按每 10 分钟恢复一点生命计算奖励）
	public void LJ_TimeCalculateToLife_FUN() 
	{
		// Carried seconds are rebuilt from scratch by the branches below.
		LJ_Player_NextAddLifeTime = 0;
		
		//这块主要是凑防止异常的
		if(
			System.Convert.ToInt32(LJ_PlayerData[2]) < System.DateTime.Now.Year
			|| System.Convert.ToInt32(LJ_PlayerData[3]) < System.DateTime.Now.Month
		 	|| System.Convert.ToInt32(LJ_PlayerData[4]) < System.DateTime.Now.Day
			|| System.Convert.ToInt32(LJ_PlayerData[5]) < System.DateTime.Now.Hour - 1
			|| System.Convert.ToInt32(LJ_PlayerData[8]) > 3000
			|| System.Convert.ToInt32(LJ_PlayerData[8]) < 0
			)
		{
			// Reached when the saved year, month or day is below today's, the saved hour is more
			// than one below now, or the carry is outside 0 to 3000; lives are simply refilled to
			// the maximum.
			LJ_PlayerData[8] = "0";
			LJ_Player_SaveLife = LJ_Player_MaxLife;
			return;
		}
		//这块主要是凑防止异常的
		
		int b;			//差值
		int y;			//之前的时间的总秒数
		int x;			//这次开始的时间的总秒数
		
		// A one-hour gap adds 3600 so minute and second can be compared across the hour boundary,
		// e.g. saved 10:50:00 and now 11:05:00 give x = 3900 and y = 3000.
		if(System.DateTime.Now.Hour - System.Convert.ToInt32(LJ_PlayerData[5]) == 1)
		{
			x = 3600 + System.DateTime.Now.Minute * 60 + System.DateTime.Now.Second;	
		}
		else
		{
			x = System.DateTime.Now.Minute * 60 + System.DateTime.Now.Second;	
		}
		//获得当前时间和上次时间各自的（分钟转化成秒）  总的秒数
		y = System.Convert.ToInt32(LJ_PlayerData[6]) * 60 + System.Convert.ToInt32(LJ_PlayerData[7]);
		// Elapsed seconds plus the carry; with the example above and a carry of 600, b = 1500.
		b = x - y + System.Convert.ToInt32(LJ_PlayerData[8]);
		//计算差值，这次-上次，加上次累积的秒数
		if(b >= 3000) 
		{
			// Every 600 seconds is worth one life, and 3000 or more simply fills to the maximum.
			LJ_Player_SaveLife = LJ_Player_MaxLife;
			LJ_PlayerData[8] = "0";
		}
		else if(b >= 2400) 
		{
			LJ_Player_SaveLife = LJ_Player_SaveLife + 4;
			if(LJ_Player_SaveLife >= LJ_Player_MaxLife) 
			{
				LJ_Player_SaveLife = LJ_Player_MaxLife;
				LJ_PlayerData[8] = "0";
			}
			else
			{
				// Seconds beyond the used 600-second steps carry to the next session; b = 1500
				// gives 2 lives in the 1200 branch and a carry of 300.
				LJ_Player_NextAddLifeTime = LJ_Player_NextAddLifeTime + b - 2400;
			}
		}
		else if(b >= 1800) 
		{
			LJ_Player_SaveLife = LJ_Player_SaveLife + 3;
			if(LJ_Player_SaveLife >= LJ_Player_MaxLife) 
			{
				LJ_Player_SaveLife = LJ_Player_MaxLife;
				LJ_PlayerData[8] = "0";
			}
			else
			{
				LJ_Player_NextAddLifeTime = LJ_Player_NextAddLifeTime + b - 1800;
			}
		}
		else if(b >= 1200) 
		{
			LJ_Player_SaveLife = LJ_Player_SaveLife + 2;
			if(LJ_Player_SaveLife >= LJ_Player_MaxLife) 
			{
				LJ_Player_SaveLife = LJ_Player_MaxLife;
				LJ_PlayerData[8] = "0";
			}
			else
			{
				LJ_Player_NextAddLifeTime = LJ_Player_NextAddLifeTime + b - 1200;
			}
		}
		else if(b >= 600) 
		{
			LJ_Player_SaveLife = (LJ_Player_SaveLife + 1);
			if(LJ_Player_SaveLife >= LJ_Player_MaxLife) 
			{
				LJ_Player_SaveLife = LJ_Player_MaxLife;
				LJ_PlayerData[8] = "0";
			}
			else
			{
				LJ_Player_NextAddLifeTime = LJ_Player_NextAddLifeTime + b - 600;
			}
		}
		else
		{
			// Under 600 seconds no life is gained and the whole amount carries over.
			LJ_Player_NextAddLifeTime = LJ_Player_NextAddLifeTime + b;
		}
	}
	
	public void LJ_SaveData_Player_FUN() 
	{
		// At full life there is nothing to count toward, so the carry is dropped.
		if(LJ_Player_SaveLife >= LJ_Player_MaxLife) 
		{
			LJ_Player_NextAddLifeTime = 0;
		}
		
		// Rewrites the whole file in the same nine-line order that LJ_Get_Playerdata_FUN parses.
		LJ_SaveDataToTxt_CS.CreateFile("Player.txt", LJ_Player_SaveLife + "\n" + LJ_Player_SaveStar + "\n" + 
				System.DateTime.Now.Year.ToString()    + "\n" + 
				System.DateTime.Now.Month.ToString() + "\n" + 
				System.DateTime.Now.Day.ToString()    + "\n" + 
				System.DateTime.Now.Hour.ToString()   + "\n" + 
				System.DateTime.Now.Minute.ToString()  + "\n" + 
				System.DateTime.Now.Second.ToString() + "\n" + 
				LJ_Player_NextAddLifeTime);
				
				
		// Re-reads the file so LJ_PlayerData matches what was saved; the array must already exist
		// from LJ_Get_Playerdata_FUN.
		string data;
		data = LJ_SaveDataToTxt_CS.ReadData("Player.txt");
		int x = 0;
		for(int i = 0; i < 8; i++) 
		{
			x = data.IndexOf("\n", 0);
			LJ_PlayerData[i] = data.Substring(0, x);
			data = data.Substring(x + 1);
		}
		LJ_PlayerData[8] = data;
		
	}
}
