using UnityEngine;

// <summary>
/// LJ_Sound.cs : Sound So Good.
/// </summary>
public class LJ_Sound : MonoBehaviour 
{
    public AudioSource LJ_AudioSource;//Main BGM

    public AudioClip[] LJ_BGM;

    public bool LJ_isMainPage;//Boolean
    public bool LJ_HaveBackground;//Play At First

    private LJ_SaveData lj_SaveData_CS;

    //---------
    void Start () 
    {
        //$Find SaveData Called It
        //---------------------------
        if (GameObject.Find("LJ_SaveData") != null)
        {//Last Play Time
            lj_SaveData_CS = GameObject.Find("LJ_SaveData").GetComponent<LJ_SaveData>();
        }
        //---------------------------
        //$Find SaveData Called It



        if (LJ_isMainPage == true)
        {//Main
            // The integer Random.Range excludes the maximum, so this gives 0 or 1. LJ_BGM needs at
            // least five clips: 0-1 background, 2 dead, 3 and 4 win.
            int lj_rand = Random.Range(0, 2);//Rand From 0 ~ 1

            LJ_AudioSource.clip = LJ_BGM[lj_rand];
        }//Main
        else
        {
            LJ_AudioSource.clip = LJ_BGM[0];//Normal
        }
            

        if (LJ_HaveBackground == true)
        {
            //Has Loop Music
            LJ_AudioSource.Play();
        }
    }//Start() --------



    //Has No Loop On Main Sound Start
    //......
    public void LJ_Sound_Dead_FUN()
    {//Player Is Dead
        // The one-shot plays on the AudioSource that `audio` returns, not through LJ_AudioSource.
        audio.PlayOneShot(LJ_BGM[2]);//Dead Sound
    }//LJ_Sound_Dead_FUN() ---

    //Player Finish Level 1~2
    //............
    public void LJ_Sound_Win12_FUN()
    {//Finish
        LJ_AudioSource.volume = 0f;//Close Current BGM
        LJ_AudioSource.Stop();
        audio.PlayOneShot(LJ_BGM[3]);//Win12 Sound
        // The background stays stopped after this; the restored volume only applies when
        // LJ_AudioSource is played again.
        LJ_AudioSource.volume = 0.6f;//Open Current BGM
    }//LJ_Sound_Win12_FUN() ----

    //Player Finish Level 3
    //..........
    public void LJ_Sound_Win3_FUN()
    {//Finish
        LJ_AudioSource.volume = 0f;//Close Current BGM
        LJ_AudioSource.Stop();
        audio.PlayOneShot(LJ_BGM[4]);//Win3 Sound
        LJ_AudioSource.volume = 0.6f;//Open Current BGM
    }//LJ_Sound_Win3_FUN() ---







}//Public Class
