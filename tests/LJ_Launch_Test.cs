using System;
using UnityEngine;
using Xunit;

/// <summary>
/// LJ_Launch_Test.cs : Scene Logo - Splash, Player Save And Level Progress.
/// </summary>
public class LJ_Launch_Test : LJ_Test
{
    [Fact]
    public void LJ_Logo_Splash_Test()
    {
        Engine.Start("Logo");
        Renderer lj_logo = GameObject.Find("LJ_EvvidorLogo").renderer;
        LJ_Play_FUN("wait 1");
        Assert.InRange(lj_logo.material.color.a, 0.45f, 0.55f);
        LJ_Play_FUN("wait 1.5");
        Assert.Equal(1f, lj_logo.material.color.a);
        Assert.Equal("Logo", Application.loadedLevelName);
        LJ_Play_FUN("wait 0.55");
        Assert.Equal("Main", Application.loadedLevelName);
    }

    [Fact]
    public void LJ_Player_Save_Test()
    {
        Engine.Start("Logo");
        LJ_Play_FUN("wait 0.1");
        string[] lj_data = LJ_Read_FUN("Player.txt").Split('\n');
        Assert.Equal(new string[] { "3", "0", DateTime.Now.Year.ToString() }, lj_data[0..3]);
        Assert.Equal("0", lj_data[8]);
        GameObject lj_save = GameObject.Find("LJ_SaveData");
        LJ_Play_FUN("wait 3");
        Assert.Equal("Main", Application.loadedLevelName);
        Assert.Same(lj_save, GameObject.Find("LJ_SaveData"));
    }

    //Lives Given Back: One Per 10 Minutes, At Most 5; All 5 After A New Day, A Gap Over An Hour Or A Bad Count
    [Theory]
    [InlineData(1, 300, 10, 0, 0, 1, 310)]
    [InlineData(1, 700, 0, 0, 0, 2, 100)]
    [InlineData(1, 1300, 5, 0, 0, 3, 105)]
    [InlineData(1, 500, 200, 0, 0, 2, 100)]
    [InlineData(1, 1900, 0, 0, 0, 4, 100)]
    [InlineData(0, 2500, 0, 0, 0, 4, 100)]
    [InlineData(1, 3100, 0, 0, 0, 5, 0)]
    [InlineData(4, 1300, 0, 0, 0, 5, 0)]
    [InlineData(1, 0, 0, 1, 0, 5, 0)]
    [InlineData(1, 0, 0, 0, 2, 5, 0)]
    [InlineData(1, 0, 3500, 0, 0, 5, 0)]
    public void LJ_Lives_Over_Time_Test(int lj_life, int lj_seconds, int lj_next, int lj_days, int lj_hours, int lj_life_now, int lj_next_now)
    {
        LJ_SavePlayer_FUN(lj_life, lj_seconds, lj_next, lj_days, lj_hours);
        Engine.Start("Logo");
        LJ_Play_FUN("wait 0.1");
        string[] lj_data = LJ_Read_FUN("Player.txt").Split('\n');
        Assert.Equal(lj_life_now.ToString(), lj_data[0]);
        Assert.InRange(int.Parse(lj_data[8]), lj_next_now, lj_next_now == 0 ? 0 : lj_next_now + 2);
    }

    [Fact]
    public void LJ_Level_Progress_Test()
    {
        Engine.Start("Logo");
        LJ_Save_FUN("Chapter_1_1.txt", "3000000000");
        LJ_Play_FUN("wait 3.1");
        Assert.Equal("3100000000", LJ_Read_FUN("Chapter_1_1.txt"));
        foreach (string lj_name in new string[] { "1_2", "1_3", "1_4", "2_1", "2_2", "2_3", "2_4" })
        {
            Assert.Equal("0000000000", LJ_Read_FUN("Chapter_" + lj_name + ".txt"));
        }
        Assert.Equal("000", LJ_Read_FUN("Mode3.txt"));
        Assert.Equal(2, LJ_SaveData_FUN().LJ_Player_SaveStar);
    }

    //Unlocks: The Next Chapter After Its 10th Level, White Levels By Star Total, Mode 3 After Both 10th Levels
    [Fact]
    public void LJ_Unlock_Rules_Test()
    {
        Engine.Start("Logo");
        LJ_Save_FUN("Chapter_1_1.txt", "4444443222");
        LJ_Play_FUN("wait 3.1");
        Assert.Equal(23, LJ_SaveData_FUN().LJ_Player_SaveStar);
        Assert.Equal("1000000000", LJ_Read_FUN("Chapter_1_2.txt"));
        Assert.Equal("1111111000", LJ_Read_FUN("Chapter_2_1.txt"));
        Assert.Equal("0000000000", LJ_Read_FUN("Chapter_2_2.txt"));
        Assert.Equal("000", LJ_Read_FUN("Mode3.txt"));

        Engine.Start("Logo");
        LJ_Save_FUN("Chapter_2_1.txt", "2000000003");
        LJ_Save_FUN("Mode3.txt", "040");
        LJ_Play_FUN("wait 3.1");
        Assert.Equal("140", LJ_Read_FUN("Mode3.txt"));
        Assert.Equal(23 + 3 + 3, LJ_SaveData_FUN().LJ_Player_SaveStar);
    }
}
