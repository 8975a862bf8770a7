/*
 * Checks, writes, reads and deletes text files in Application.persistentDataPath, joining the
 * folder and the name with "//". CheckIsExist recognises only a fixed set of names: the player
 * file, ten chapter files and one mode file. Any other name returns false even when that file
 * exists. The write, read and delete methods accept any name.
 */
using UnityEngine;
using System.IO;

public class LJ_SaveDataToTxt : MonoBehaviour 
{	
	public bool CheckIsExist(string type) 
	{
		bool ret = false;
		switch (type)
		{
			case "Player.txt":
				FileInfo c0 = new FileInfo(Application.persistentDataPath + "//" + "Player.txt");
				ret = c0.Exists;
				break;
			
			case "Chapter_1_1.txt":
				FileInfo c1 = new FileInfo(Application.persistentDataPath + "//" + "Chapter_1_1.txt");
				ret = c1.Exists;
				break;

			case "Chapter_1_2.txt":
				FileInfo c2 = new FileInfo(Application.persistentDataPath + "//" + "Chapter_1_2.txt");
				ret = c2.Exists;
				break;

			case "Chapter_1_3.txt":
				FileInfo c3 = new FileInfo(Application.persistentDataPath + "//" + "Chapter_1_3.txt");
				ret = c3.Exists;
				break;

			case "Chapter_1_4.txt":
				FileInfo c4 = new FileInfo(Application.persistentDataPath + "//" + "Chapter_1_4.txt");
				ret = c4.Exists;
				break;
			
			case "Chapter_1_5.txt":
				FileInfo c5 = new FileInfo(Application.persistentDataPath + "//" + "Chapter_1_5.txt");
				ret = c5.Exists;
				break;
				
			case "Chapter_2_1.txt":
				FileInfo c6 = new FileInfo(Application.persistentDataPath + "//" + "Chapter_2_1.txt");
				ret = c6.Exists;
				break;
				
			case "Chapter_2_2.txt":
				FileInfo c7 = new FileInfo(Application.persistentDataPath + "//" + "Chapter_2_2.txt");
				ret = c7.Exists;
				break;
				
			case "Chapter_2_3.txt":
				FileInfo c8 = new FileInfo(Application.persistentDataPath + "//" + "Chapter_2_3.txt");
				ret = c8.Exists;
				break;
				
			case "Chapter_2_4.txt":
				FileInfo c9 = new FileInfo(Application.persistentDataPath + "//" + "Chapter_2_4.txt");
				ret = c9.Exists;
				break;
				
			case "Chapter_2_5.txt":
				FileInfo c10 = new FileInfo(Application.persistentDataPath + "//" + "Chapter_2_5.txt");
				ret = c10.Exists;
				break;
				
			case "Mode3.txt":
				FileInfo c11 = new FileInfo(Application.persistentDataPath + "//" + "Mode3.txt");
				ret = c11.Exists;
				break;
				
			default:
				break;
				
		}

		
		return ret;
	}
	
	//路径： c:/users/用户名//appdata/locallow/公司名/项目名/name
	public void CreateFile(string name ,string info) 
	{
		//文件流信息
		StreamWriter sw;
		
		// CreateText creates the file or empties an existing one, so every call replaces the whole
		// contents; Close pushes the written text to disk.
		FileInfo t = new FileInfo(Application.persistentDataPath + "//" + name);
		//创建文件流
		sw = t.CreateText();
		//将信息写入文件
		sw.Flush();
		sw.Write(info);
		//关闭流
		sw.Close();
		//销毁流
		sw.Dispose();	
	}
	
	//路径： c:/users/用户名//appdata/locallow/公司名/项目名/name
	public void DeleteFile(string name) 
	{
		// File.Delete does not throw when the file is absent.
		File.Delete(Application.persistentDataPath + "//" + name);
	}
	
	//路径： c:/users/用户名//appdata/locallow/公司名/项目名/
	public string ReadData(string name) 
	{
		StreamReader sr = null;
		// OpenText throws if the file is missing, which is why callers check CheckIsExist first;
		// ReadToEnd returns the full text including newlines.
		sr = File.OpenText(Application.persistentDataPath + "//" + name);
		string tex = sr.ReadToEnd();
		sr.Close();
		sr.Dispose();
		return tex;
	}
}
