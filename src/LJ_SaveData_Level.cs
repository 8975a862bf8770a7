/*
 * Loads each chapter's level states from text files through LJ_SaveDataToTxt_CS, one character per
 * level, and keeps them in string arrays. It then totals stars from those states, unlocks levels
 * from earlier clears and star counts, and writes each changed chapter back as a string of the
 * same length. Start must run first, because it allocates the arrays and creates any missing file
 * that the other methods read and write. Every unlock method reads the arrays that Start fills and
 * ends by saving its own file.
 */
using UnityEngine;

public class LJ_SaveData_Level : MonoBehaviour {

	/// <summary>
	/// File helper behind every existence check, read and write here; it must be assigned before
	/// Start runs.
	/// </summary>
	public LJ_SaveDataToTxt LJ_SaveDataToTxt_CS;

	/// <summary>
	/// Each chapter array holds ten one-character states, index 0 being the chapter's first level:
	/// "0" is the state the unlock rules turn into "1", and "2", "3" or "4" count as cleared.
	/// </summary>
	public string[] lj_Chapter_1_1;
	public string[] lj_Chapter_1_2;
	public string[] lj_Chapter_1_3;
	public string[] lj_Chapter_1_4;

	public string[] lj_Chapter_2_1;
	public string[] lj_Chapter_2_2;
	public string[] lj_Chapter_2_3;
	public string[] lj_Chapter_2_4;

	/// <summary>
	/// Three states, one per pairing of a Chapter_1_x and a Chapter_2_x with the same x;
	/// LJ_Mode3_FUN sets slot k to "1" once both chapters' last levels are cleared.
	/// </summary>
	public string[] lj_Mode3;

	public int LJ_Test_nowstarcount;

	void Start () {

		// The array lengths set here decide how many characters are read from each file below and
		// how long each saved string is.
		lj_Chapter_1_1 = new string[10];
		lj_Chapter_1_2 = new string[10];
		lj_Chapter_1_3 = new string[10];
		lj_Chapter_1_4 = new string[10];

		lj_Chapter_2_1 = new string[10];
		lj_Chapter_2_2 = new string[10];
		lj_Chapter_2_3 = new string[10];
		lj_Chapter_2_4 = new string[10];	

		lj_Mode3 = new string[3];

		/*******************************************************************************************/

		if(LJ_SaveDataToTxt_CS.CheckIsExist("Chapter_1_1.txt") == false) LJ_SaveDataToTxt_CS.CreateFile("Chapter_1_1.txt", "1000000000");
		// As with Chapter_1_1 just above, whose default starts with "1" so only its first level is
		// open on a fresh save, each missing file is seeded with one "0" per array slot.
		if(LJ_SaveDataToTxt_CS.CheckIsExist("Chapter_1_2.txt") == false) LJ_SaveDataToTxt_CS.CreateFile("Chapter_1_2.txt", "0000000000");
		if(LJ_SaveDataToTxt_CS.CheckIsExist("Chapter_1_3.txt") == false) LJ_SaveDataToTxt_CS.CreateFile("Chapter_1_3.txt", "0000000000");
		if(LJ_SaveDataToTxt_CS.CheckIsExist("Chapter_1_4.txt") == false) LJ_SaveDataToTxt_CS.CreateFile("Chapter_1_4.txt", "0000000000");

		if(LJ_SaveDataToTxt_CS.CheckIsExist("Chapter_2_1.txt") == false) LJ_SaveDataToTxt_CS.CreateFile("Chapter_2_1.txt", "0000000000");
		if(LJ_SaveDataToTxt_CS.CheckIsExist("Chapter_2_2.txt") == false) LJ_SaveDataToTxt_CS.CreateFile("Chapter_2_2.txt", "0000000000");
		if(LJ_SaveDataToTxt_CS.CheckIsExist("Chapter_2_3.txt") == false) LJ_SaveDataToTxt_CS.CreateFile("Chapter_2_3.txt", "0000000000");
		if(LJ_SaveDataToTxt_CS.CheckIsExist("Chapter_2_4.txt") == false) LJ_SaveDataToTxt_CS.CreateFile("Chapter_2_4.txt", "0000000000");

		// Three characters, matching the three-slot lj_Mode3 array.
		if(LJ_SaveDataToTxt_CS.CheckIsExist("Mode3.txt") == false) LJ_SaveDataToTxt_CS.CreateFile("Mode3.txt", "000");

		/*******************************************************************************************/

		string tmpStr;

		// Each pass copies the first character into the next slot and drops it from tmpStr, so
		// "1000000000" becomes "1","0",...,"0". Extra characters are ignored, but a string shorter
		// than the array makes Substring(0, 1) throw once it runs out.
		tmpStr = LJ_SaveDataToTxt_CS.ReadData("Chapter_1_1.txt");
		for(int i = 0; i < lj_Chapter_1_1.Length; i++) {
			lj_Chapter_1_1[i] = tmpStr.Substring(0, 1);
			tmpStr = tmpStr.Substring(1);
		}

		tmpStr = LJ_SaveDataToTxt_CS.ReadData("Chapter_1_2.txt");
		for(int i = 0; i < lj_Chapter_1_2.Length; i++) {
			lj_Chapter_1_2[i] = tmpStr.Substring(0, 1);
			tmpStr = tmpStr.Substring(1);
		}

		tmpStr = LJ_SaveDataToTxt_CS.ReadData("Chapter_1_3.txt");
		for(int i = 0; i < lj_Chapter_1_3.Length; i++) {
			lj_Chapter_1_3[i] = tmpStr.Substring(0, 1);
			tmpStr = tmpStr.Substring(1);
		}

		tmpStr = LJ_SaveDataToTxt_CS.ReadData("Chapter_1_4.txt");
		for(int i = 0; i < lj_Chapter_1_4.Length; i++) {
			lj_Chapter_1_4[i] = tmpStr.Substring(0, 1);
			tmpStr = tmpStr.Substring(1);
		}

		tmpStr = LJ_SaveDataToTxt_CS.ReadData("Chapter_2_1.txt");
		for(int i = 0; i < lj_Chapter_2_1.Length; i++) {
			lj_Chapter_2_1[i] = tmpStr.Substring(0, 1);
			tmpStr = tmpStr.Substring(1);
		}

		tmpStr = LJ_SaveDataToTxt_CS.ReadData("Chapter_2_2.txt");
		for(int i = 0; i < lj_Chapter_2_2.Length; i++) {
			lj_Chapter_2_2[i] = tmpStr.Substring(0, 1);
			tmpStr = tmpStr.Substring(1);
		}

		tmpStr = LJ_SaveDataToTxt_CS.ReadData("Chapter_2_3.txt");
		for(int i = 0; i < lj_Chapter_2_3.Length; i++) {
			lj_Chapter_2_3[i] = tmpStr.Substring(0, 1);
			tmpStr = tmpStr.Substring(1);
		}

		tmpStr = LJ_SaveDataToTxt_CS.ReadData("Chapter_2_4.txt");
		for(int i = 0; i < lj_Chapter_2_4.Length; i++) {
			lj_Chapter_2_4[i] = tmpStr.Substring(0, 1);
			tmpStr = tmpStr.Substring(1);
		}

		// Same character-by-character split, here for three slots.
		tmpStr = LJ_SaveDataToTxt_CS.ReadData("Mode3.txt");
		for(int i = 0; i < lj_Mode3.Length; i++) {
			lj_Mode3[i] = tmpStr.Substring(0, 1);
			tmpStr = tmpStr.Substring(1);
		}
	}

	// 取得星星數
	public int LJ_UpdateStarCount_FUN() {

		// Stars per level state: "2" gives 1, "3" gives 2 and "4" gives 3, while "0", "1" or
		// anything else gives 0. For example, a chapter reading "4310000000" adds 3 + 2 = 5. With
		// eight ten-level chapters and three Mode3 slots, the total is at most 80 × 3 + 3 × 3 =
		// 249.
		int tmpCount = 0;
		
		// The bound is a fixed 10, so this relies on every chapter array having the length Start
		// gives it.
		for(int i = 0; i < 10; i++) {
			
			if(lj_Chapter_1_1[i] == "2") tmpCount += 1;
			else if(lj_Chapter_1_1[i] == "3") tmpCount += 2;
			else if(lj_Chapter_1_1[i] == "4") tmpCount += 3;
			
			if(lj_Chapter_1_2[i] == "2") tmpCount += 1;
			else if(lj_Chapter_1_2[i] == "3") tmpCount += 2;
			else if(lj_Chapter_1_2[i] == "4") tmpCount += 3;
			
			if(lj_Chapter_1_3[i] == "2") tmpCount += 1;
			else if(lj_Chapter_1_3[i] == "3") tmpCount += 2;
			else if(lj_Chapter_1_3[i] == "4") tmpCount += 3;
			
			if(lj_Chapter_1_4[i] == "2") tmpCount += 1;
			else if(lj_Chapter_1_4[i] == "3") tmpCount += 2;
			else if(lj_Chapter_1_4[i] == "4") tmpCount += 3;
			
			if(lj_Chapter_2_1[i] == "2") tmpCount += 1;
			else if(lj_Chapter_2_1[i] == "3") tmpCount += 2;
			else if(lj_Chapter_2_1[i] == "4") tmpCount += 3;
			
			if(lj_Chapter_2_2[i] == "2") tmpCount += 1;
			else if(lj_Chapter_2_2[i] == "3") tmpCount += 2;
			else if(lj_Chapter_2_2[i] == "4") tmpCount += 3;
			
			if(lj_Chapter_2_3[i] == "2") tmpCount += 1;
			else if(lj_Chapter_2_3[i] == "3") tmpCount += 2;
			else if(lj_Chapter_2_3[i] == "4") tmpCount += 3;
			
			if(lj_Chapter_2_4[i] == "2") tmpCount += 1;
			else if(lj_Chapter_2_4[i] == "3") tmpCount += 2;
			else if(lj_Chapter_2_4[i] == "4") tmpCount += 3;
		}
		
		// Mode3 states use the same state-to-star mapping as the chapters.
		for(int i = 0; i < lj_Mode3.Length; i++) {
			
			if(lj_Mode3[i] == "2") tmpCount += 1;
			else if(lj_Mode3[i] == "3") tmpCount += 2;
			else if(lj_Mode3[i] == "4") tmpCount += 3;
		}
		
		return tmpCount;
	}


	/**********************************************************************************************/

	// 更新 一般關卡 解鎖狀態
	public void LJ_CheckLevel_FUN(int lj_nowstarcount) {

		// Only chapters 1_1 to 1_3, 2_1 to 2_3 and Mode3 are updated and saved by this call.
		// Because an unlock writes "1", which is not a clear, the order of these calls doesn't
		// change what gets unlocked in one pass.
		LJ_Chapter_1_1_FUN(lj_nowstarcount, false);
		LJ_Chapter_1_2_FUN(lj_nowstarcount, false);
		LJ_Chapter_1_3_FUN(lj_nowstarcount, false);

		LJ_Chapter_2_1_FUN(lj_nowstarcount, false);
		LJ_Chapter_2_2_FUN(lj_nowstarcount, false);
		LJ_Chapter_2_3_FUN(lj_nowstarcount, false);

		LJ_Mode3_FUN(lj_nowstarcount);
	}

	// 檢查關卡通過狀態
	public bool lj_Check_Level_Clear_FUN(string lj_check_level) {

		// Only the three cleared states return true; "0", "1" and null all fall through to false.
		if(lj_check_level == "2" || lj_check_level == "3" || lj_check_level == "4") {
						
			return true;
		}
		
		return false;
	}

	/**********************************************************************************************/

	/***** 一般關卡 *****/
	
	// 主線無限模式
	public void LJ_Mode3_FUN(int lj_nowstarcount) {

		// A slot changes only while it is still "0", so states already "1" or cleared are never
		// lowered. Slot 0 needs the last levels of Chapter_1_1 and Chapter_2_1 cleared, slot 1
		// those of 1_2 and 2_2, and slot 2 those of 1_3 and 2_3.
		if(lj_Mode3[0] == "0" && lj_Check_Level_Clear_FUN(lj_Chapter_1_1[9]) == true && lj_Check_Level_Clear_FUN(lj_Chapter_2_1[9]) == true) lj_Mode3[0] = "1";
		if(lj_Mode3[1] == "0" && lj_Check_Level_Clear_FUN(lj_Chapter_1_2[9]) == true && lj_Check_Level_Clear_FUN(lj_Chapter_2_2[9]) == true) lj_Mode3[1] = "1";
		if(lj_Mode3[2] == "0" && lj_Check_Level_Clear_FUN(lj_Chapter_1_3[9]) == true && lj_Check_Level_Clear_FUN(lj_Chapter_2_3[9]) == true) lj_Mode3[2] = "1";

		// Joining the slots in index order rebuilds the exact layout Start parses, and the result
		// is saved with the same CreateFile call that seeds new files.
		string tmpStr = "";
		for(int i = 0; i < lj_Mode3.Length; i++) {
			tmpStr += lj_Mode3[i];
		}

		LJ_SaveDataToTxt_CS.CreateFile("Mode3.txt", tmpStr);
	}
	
	public void LJ_Chapter_1_1_FUN(int lj_nowstarcount, bool lj_clearsave) {

		// Each level opens once the level before it is cleared. Index 0 is not touched here, since
		// its "1" comes from the default file. Because a newly opened level is "1" and not
		// cleared, one call opens at most one level past the last clear: "3300000000" becomes
		// "3310000000".
		if(lj_Chapter_1_1[1] == "0" && lj_Check_Level_Clear_FUN(lj_Chapter_1_1[0]) == true) lj_Chapter_1_1[1] = "1";
		if(lj_Chapter_1_1[2] == "0" && lj_Check_Level_Clear_FUN(lj_Chapter_1_1[1]) == true) lj_Chapter_1_1[2] = "1";
		if(lj_Chapter_1_1[3] == "0" && lj_Check_Level_Clear_FUN(lj_Chapter_1_1[2]) == true) lj_Chapter_1_1[3] = "1";
		if(lj_Chapter_1_1[4] == "0" && lj_Check_Level_Clear_FUN(lj_Chapter_1_1[3]) == true) lj_Chapter_1_1[4] = "1";
		if(lj_Chapter_1_1[5] == "0" && lj_Check_Level_Clear_FUN(lj_Chapter_1_1[4]) == true) lj_Chapter_1_1[5] = "1";
		if(lj_Chapter_1_1[6] == "0" && lj_Check_Level_Clear_FUN(lj_Chapter_1_1[5]) == true) lj_Chapter_1_1[6] = "1";
		if(lj_Chapter_1_1[7] == "0" && lj_Check_Level_Clear_FUN(lj_Chapter_1_1[6]) == true) lj_Chapter_1_1[7] = "1";
		if(lj_Chapter_1_1[8] == "0" && lj_Check_Level_Clear_FUN(lj_Chapter_1_1[7]) == true) lj_Chapter_1_1[8] = "1";
		if(lj_Chapter_1_1[9] == "0" && lj_Check_Level_Clear_FUN(lj_Chapter_1_1[8]) == true) lj_Chapter_1_1[9] = "1";



		// Concatenating the ten states keeps the one-character-per-level format that Start splits.
		string tmpStr = "";
		for(int i = 0; i < lj_Chapter_1_1.Length; i++) {
			tmpStr += lj_Chapter_1_1[i];
		}
		
		LJ_SaveDataToTxt_CS.CreateFile("Chapter_1_1.txt", tmpStr);
	}

	public void LJ_Chapter_1_2_FUN(int lj_nowstarcount, bool lj_clearsave) {

		// The first level of this chapter depends on the last level of Chapter_1_1, and the rest
		// chain within the chapter as in Chapter_1_1.
		if(lj_Chapter_1_2[0] == "0" && lj_Check_Level_Clear_FUN(lj_Chapter_1_1[9]) == true) lj_Chapter_1_2[0] = "1";
		if(lj_Chapter_1_2[1] == "0" && lj_Check_Level_Clear_FUN(lj_Chapter_1_2[0]) == true) lj_Chapter_1_2[1] = "1";
		if(lj_Chapter_1_2[2] == "0" && lj_Check_Level_Clear_FUN(lj_Chapter_1_2[1]) == true) lj_Chapter_1_2[2] = "1";
		if(lj_Chapter_1_2[3] == "0" && lj_Check_Level_Clear_FUN(lj_Chapter_1_2[2]) == true) lj_Chapter_1_2[3] = "1";
		if(lj_Chapter_1_2[4] == "0" && lj_Check_Level_Clear_FUN(lj_Chapter_1_2[3]) == true) lj_Chapter_1_2[4] = "1";
		if(lj_Chapter_1_2[5] == "0" && lj_Check_Level_Clear_FUN(lj_Chapter_1_2[4]) == true) lj_Chapter_1_2[5] = "1";
		if(lj_Chapter_1_2[6] == "0" && lj_Check_Level_Clear_FUN(lj_Chapter_1_2[5]) == true) lj_Chapter_1_2[6] = "1";
		if(lj_Chapter_1_2[7] == "0" && lj_Check_Level_Clear_FUN(lj_Chapter_1_2[6]) == true) lj_Chapter_1_2[7] = "1";
		if(lj_Chapter_1_2[8] == "0" && lj_Check_Level_Clear_FUN(lj_Chapter_1_2[7]) == true) lj_Chapter_1_2[8] = "1";
		if(lj_Chapter_1_2[9] == "0" && lj_Check_Level_Clear_FUN(lj_Chapter_1_2[8]) == true) lj_Chapter_1_2[9] = "1";



		string tmpStr = "";
		for(int i = 0; i < lj_Chapter_1_2.Length; i++) {
			tmpStr += lj_Chapter_1_2[i];
		}

		LJ_SaveDataToTxt_CS.CreateFile("Chapter_1_2.txt", tmpStr);
	}
	
	public void LJ_Chapter_1_3_FUN(int lj_nowstarcount, bool lj_clearsave) {

		// Same chain rule, with the first level gated by Chapter_1_2's last level.
		if(lj_Chapter_1_3[0] == "0" && lj_Check_Level_Clear_FUN(lj_Chapter_1_2[9]) == true) lj_Chapter_1_3[0] = "1";
		if(lj_Chapter_1_3[1] == "0" && lj_Check_Level_Clear_FUN(lj_Chapter_1_3[0]) == true) lj_Chapter_1_3[1] = "1";
		if(lj_Chapter_1_3[2] == "0" && lj_Check_Level_Clear_FUN(lj_Chapter_1_3[1]) == true) lj_Chapter_1_3[2] = "1";
		if(lj_Chapter_1_3[3] == "0" && lj_Check_Level_Clear_FUN(lj_Chapter_1_3[2]) == true) lj_Chapter_1_3[3] = "1";
		if(lj_Chapter_1_3[4] == "0" && lj_Check_Level_Clear_FUN(lj_Chapter_1_3[3]) == true) lj_Chapter_1_3[4] = "1";
		if(lj_Chapter_1_3[5] == "0" && lj_Check_Level_Clear_FUN(lj_Chapter_1_3[4]) == true) lj_Chapter_1_3[5] = "1";
		if(lj_Chapter_1_3[6] == "0" && lj_Check_Level_Clear_FUN(lj_Chapter_1_3[5]) == true) lj_Chapter_1_3[6] = "1";
		if(lj_Chapter_1_3[7] == "0" && lj_Check_Level_Clear_FUN(lj_Chapter_1_3[6]) == true) lj_Chapter_1_3[7] = "1";
		if(lj_Chapter_1_3[8] == "0" && lj_Check_Level_Clear_FUN(lj_Chapter_1_3[7]) == true) lj_Chapter_1_3[8] = "1";
		if(lj_Chapter_1_3[9] == "0" && lj_Check_Level_Clear_FUN(lj_Chapter_1_3[8]) == true) lj_Chapter_1_3[9] = "1";



		string tmpStr = "";
		for(int i = 0; i < lj_Chapter_1_3.Length; i++) {
			tmpStr += lj_Chapter_1_3[i];
		}

		LJ_SaveDataToTxt_CS.CreateFile("Chapter_1_3.txt", tmpStr);
	}
	
	public void LJ_Chapter_1_4_FUN(int lj_nowstarcount, bool lj_clearsave) {

		// Same chain rule, with the first level gated by Chapter_1_3's last level.
		if(lj_Chapter_1_4[0] == "0" && lj_Check_Level_Clear_FUN(lj_Chapter_1_3[9]) == true) lj_Chapter_1_4[0] = "1";
		if(lj_Chapter_1_4[1] == "0" && lj_Check_Level_Clear_FUN(lj_Chapter_1_4[0]) == true) lj_Chapter_1_4[1] = "1";
		if(lj_Chapter_1_4[2] == "0" && lj_Check_Level_Clear_FUN(lj_Chapter_1_4[1]) == true) lj_Chapter_1_4[2] = "1";
		if(lj_Chapter_1_4[3] == "0" && lj_Check_Level_Clear_FUN(lj_Chapter_1_4[2]) == true) lj_Chapter_1_4[3] = "1";
		if(lj_Chapter_1_4[4] == "0" && lj_Check_Level_Clear_FUN(lj_Chapter_1_4[3]) == true) lj_Chapter_1_4[4] = "1";
		if(lj_Chapter_1_4[5] == "0" && lj_Check_Level_Clear_FUN(lj_Chapter_1_4[4]) == true) lj_Chapter_1_4[5] = "1";
		if(lj_Chapter_1_4[6] == "0" && lj_Check_Level_Clear_FUN(lj_Chapter_1_4[5]) == true) lj_Chapter_1_4[6] = "1";
		if(lj_Chapter_1_4[7] == "0" && lj_Check_Level_Clear_FUN(lj_Chapter_1_4[6]) == true) lj_Chapter_1_4[7] = "1";
		if(lj_Chapter_1_4[8] == "0" && lj_Check_Level_Clear_FUN(lj_Chapter_1_4[7]) == true) lj_Chapter_1_4[8] = "1";
		if(lj_Chapter_1_4[9] == "0" && lj_Check_Level_Clear_FUN(lj_Chapter_1_4[8]) == true) lj_Chapter_1_4[9] = "1";

		string tmpStr = "";
		for(int i = 0; i < lj_Chapter_1_4.Length; i++) {
			tmpStr += lj_Chapter_1_4[i];
		}

		LJ_SaveDataToTxt_CS.CreateFile("Chapter_1_4.txt", tmpStr);
	}

	/***** 特殊關卡 *****/
	
	public void LJ_Chapter_2_1_FUN(int lj_nowstarcount, bool lj_clearsave) {

		// Every level here depends on Chapter_1_1's last level being cleared, and not on earlier
		// levels of this chapter. Index 0 needs no stars, and index k needs at least 12 + 2(k−1)
		// stars, giving thresholds 12, 14, ..., 28. With 19 stars, indices 0 to 4 open, because
		// index 4 needs 18 and index 5 needs 20.
		if(lj_Chapter_2_1[0] == "0" && lj_Check_Level_Clear_FUN(lj_Chapter_1_1[9]) == true) lj_Chapter_2_1[0] = "1";
		if(lj_Chapter_2_1[1] == "0" && lj_Check_Level_Clear_FUN(lj_Chapter_1_1[9]) == true && lj_nowstarcount >= (14-2)) lj_Chapter_2_1[1] = "1";
		if(lj_Chapter_2_1[2] == "0" && lj_Check_Level_Clear_FUN(lj_Chapter_1_1[9]) == true && lj_nowstarcount >= (16-2)) lj_Chapter_2_1[2] = "1";
		if(lj_Chapter_2_1[3] == "0" && lj_Check_Level_Clear_FUN(lj_Chapter_1_1[9]) == true && lj_nowstarcount >= (18-2)) lj_Chapter_2_1[3] = "1";
		if(lj_Chapter_2_1[4] == "0" && lj_Check_Level_Clear_FUN(lj_Chapter_1_1[9]) == true && lj_nowstarcount >= (20-2)) lj_Chapter_2_1[4] = "1";
		if(lj_Chapter_2_1[5] == "0" && lj_Check_Level_Clear_FUN(lj_Chapter_1_1[9]) == true && lj_nowstarcount >= (22-2)) lj_Chapter_2_1[5] = "1";
		if(lj_Chapter_2_1[6] == "0" && lj_Check_Level_Clear_FUN(lj_Chapter_1_1[9]) == true && lj_nowstarcount >= (24-2)) lj_Chapter_2_1[6] = "1";
		if(lj_Chapter_2_1[7] == "0" && lj_Check_Level_Clear_FUN(lj_Chapter_1_1[9]) == true && lj_nowstarcount >= (26-2)) lj_Chapter_2_1[7] = "1";
		if(lj_Chapter_2_1[8] == "0" && lj_Check_Level_Clear_FUN(lj_Chapter_1_1[9]) == true && lj_nowstarcount >= (28-2)) lj_Chapter_2_1[8] = "1";
		if(lj_Chapter_2_1[9] == "0" && lj_Check_Level_Clear_FUN(lj_Chapter_1_1[9]) == true && lj_nowstarcount >= (30-2)) lj_Chapter_2_1[9] = "1";



		string tmpStr = "";
		for(int i = 0; i < lj_Chapter_2_1.Length; i++) {
			tmpStr += lj_Chapter_2_1[i];
		}

		LJ_SaveDataToTxt_CS.CreateFile("Chapter_2_1.txt", tmpStr);
	}

	public void LJ_Chapter_2_2_FUN(int lj_nowstarcount, bool lj_clearsave) {

		// Gated on Chapter_1_2's last level. Index 0 needs no stars, and the rest need 43, 46,
		// ..., 67 stars in steps of 3, so 50 stars opens indices 0 to 3.
		if(lj_Chapter_2_2[0] == "0" && lj_Check_Level_Clear_FUN(lj_Chapter_1_2[9]) == true) lj_Chapter_2_2[0] = "1";
		if(lj_Chapter_2_2[1] == "0" && lj_Check_Level_Clear_FUN(lj_Chapter_1_2[9]) == true && lj_nowstarcount >= (45-2)) lj_Chapter_2_2[1] = "1";
		if(lj_Chapter_2_2[2] == "0" && lj_Check_Level_Clear_FUN(lj_Chapter_1_2[9]) == true && lj_nowstarcount >= (48-2)) lj_Chapter_2_2[2] = "1";
		if(lj_Chapter_2_2[3] == "0" && lj_Check_Level_Clear_FUN(lj_Chapter_1_2[9]) == true && lj_nowstarcount >= (51-2)) lj_Chapter_2_2[3] = "1";
		if(lj_Chapter_2_2[4] == "0" && lj_Check_Level_Clear_FUN(lj_Chapter_1_2[9]) == true && lj_nowstarcount >= (54-2)) lj_Chapter_2_2[4] = "1";
		if(lj_Chapter_2_2[5] == "0" && lj_Check_Level_Clear_FUN(lj_Chapter_1_2[9]) == true && lj_nowstarcount >= (57-2)) lj_Chapter_2_2[5] = "1";
		if(lj_Chapter_2_2[6] == "0" && lj_Check_Level_Clear_FUN(lj_Chapter_1_2[9]) == true && lj_nowstarcount >= (60-2)) lj_Chapter_2_2[6] = "1";
		if(lj_Chapter_2_2[7] == "0" && lj_Check_Level_Clear_FUN(lj_Chapter_1_2[9]) == true && lj_nowstarcount >= (63-2)) lj_Chapter_2_2[7] = "1";
		if(lj_Chapter_2_2[8] == "0" && lj_Check_Level_Clear_FUN(lj_Chapter_1_2[9]) == true && lj_nowstarcount >= (66-2)) lj_Chapter_2_2[8] = "1";
		if(lj_Chapter_2_2[9] == "0" && lj_Check_Level_Clear_FUN(lj_Chapter_1_2[9]) == true && lj_nowstarcount >= (69-2)) lj_Chapter_2_2[9] = "1";

		string tmpStr = "";
		for(int i = 0; i < lj_Chapter_2_2.Length; i++) {
			tmpStr += lj_Chapter_2_2[i];
		}

		LJ_SaveDataToTxt_CS.CreateFile("Chapter_2_2.txt", tmpStr);
	}
	
	public void LJ_Chapter_2_3_FUN(int lj_nowstarcount, bool lj_clearsave) {

		// Gated on Chapter_1_3's last level. Index 0 needs no stars, and the rest need 100 to 132
		// stars in steps of 4, so 110 stars opens indices 0 to 3.
		if(lj_Chapter_2_3[0] == "0" && lj_Check_Level_Clear_FUN(lj_Chapter_1_3[9]) == true) lj_Chapter_2_3[0] = "1";
		if(lj_Chapter_2_3[1] == "0" && lj_Check_Level_Clear_FUN(lj_Chapter_1_3[9]) == true && lj_nowstarcount >= 100) lj_Chapter_2_3[1] = "1";
		if(lj_Chapter_2_3[2] == "0" && lj_Check_Level_Clear_FUN(lj_Chapter_1_3[9]) == true && lj_nowstarcount >= 104) lj_Chapter_2_3[2] = "1";
		if(lj_Chapter_2_3[3] == "0" && lj_Check_Level_Clear_FUN(lj_Chapter_1_3[9]) == true && lj_nowstarcount >= 108) lj_Chapter_2_3[3] = "1";
		if(lj_Chapter_2_3[4] == "0" && lj_Check_Level_Clear_FUN(lj_Chapter_1_3[9]) == true && lj_nowstarcount >= 112) lj_Chapter_2_3[4] = "1";
		if(lj_Chapter_2_3[5] == "0" && lj_Check_Level_Clear_FUN(lj_Chapter_1_3[9]) == true && lj_nowstarcount >= 116) lj_Chapter_2_3[5] = "1";
		if(lj_Chapter_2_3[6] == "0" && lj_Check_Level_Clear_FUN(lj_Chapter_1_3[9]) == true && lj_nowstarcount >= 120) lj_Chapter_2_3[6] = "1";
		if(lj_Chapter_2_3[7] == "0" && lj_Check_Level_Clear_FUN(lj_Chapter_1_3[9]) == true && lj_nowstarcount >= 124) lj_Chapter_2_3[7] = "1";
		if(lj_Chapter_2_3[8] == "0" && lj_Check_Level_Clear_FUN(lj_Chapter_1_3[9]) == true && lj_nowstarcount >= 128) lj_Chapter_2_3[8] = "1";
		if(lj_Chapter_2_3[9] == "0" && lj_Check_Level_Clear_FUN(lj_Chapter_1_3[9]) == true && lj_nowstarcount >= 132) lj_Chapter_2_3[9] = "1";



		string tmpStr = "";
		for(int i = 0; i < lj_Chapter_2_3.Length; i++) {
			tmpStr += lj_Chapter_2_3[i];
		}

		LJ_SaveDataToTxt_CS.CreateFile("Chapter_2_3.txt", tmpStr);
	}
	
	public void LJ_Chapter_2_4_FUN(int lj_nowstarcount, bool lj_clearsave) {

		// Gated on Chapter_1_4's last level. Index 0 needs no stars, and the rest need 160 to 200
		// stars in steps of 5, so 172 stars opens indices 0 to 3.
		if(lj_Chapter_2_4[0] == "0" && lj_Check_Level_Clear_FUN(lj_Chapter_1_4[9]) == true) lj_Chapter_2_4[0] = "1";
		if(lj_Chapter_2_4[1] == "0" && lj_Check_Level_Clear_FUN(lj_Chapter_1_4[9]) == true && lj_nowstarcount >= 160) lj_Chapter_2_4[1] = "1";
		if(lj_Chapter_2_4[2] == "0" && lj_Check_Level_Clear_FUN(lj_Chapter_1_4[9]) == true && lj_nowstarcount >= 165) lj_Chapter_2_4[2] = "1";
		if(lj_Chapter_2_4[3] == "0" && lj_Check_Level_Clear_FUN(lj_Chapter_1_4[9]) == true && lj_nowstarcount >= 170) lj_Chapter_2_4[3] = "1";
		if(lj_Chapter_2_4[4] == "0" && lj_Check_Level_Clear_FUN(lj_Chapter_1_4[9]) == true && lj_nowstarcount >= 175) lj_Chapter_2_4[4] = "1";
		if(lj_Chapter_2_4[5] == "0" && lj_Check_Level_Clear_FUN(lj_Chapter_1_4[9]) == true && lj_nowstarcount >= 180) lj_Chapter_2_4[5] = "1";
		if(lj_Chapter_2_4[6] == "0" && lj_Check_Level_Clear_FUN(lj_Chapter_1_4[9]) == true && lj_nowstarcount >= 185) lj_Chapter_2_4[6] = "1";
		if(lj_Chapter_2_4[7] == "0" && lj_Check_Level_Clear_FUN(lj_Chapter_1_4[9]) == true && lj_nowstarcount >= 190) lj_Chapter_2_4[7] = "1";
		if(lj_Chapter_2_4[8] == "0" && lj_Check_Level_Clear_FUN(lj_Chapter_1_4[9]) == true && lj_nowstarcount >= 195) lj_Chapter_2_4[8] = "1";
		if(lj_Chapter_2_4[9] == "0" && lj_Check_Level_Clear_FUN(lj_Chapter_1_4[9]) == true && lj_nowstarcount >= 200) lj_Chapter_2_4[9] = "1";

		string tmpStr = "";
		for(int i = 0; i < lj_Chapter_2_4.Length; i++) {
			tmpStr += lj_Chapter_2_4[i];
		}

		LJ_SaveDataToTxt_CS.CreateFile("Chapter_2_4.txt", tmpStr);
	}
}
