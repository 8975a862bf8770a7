/*
 * A block that is solid or passable depending on a mode number, with two parameter sets chosen by
 * LJ_Status, which same-color buttons flip. Mode 0 keeps it solid with texture 0, and mode 1 keeps
 * it passable with texture 1. Any other mode makes it blink once a delay counted down in Update
 * runs out. Each blink cycle lasts LJ_Disappear_TimeMax, with the block passable during the second
 * half.
 */
using UnityEngine;

public class LJ_Trap_Disappear : MonoBehaviour
{
    private LJ_Main LJ_Main_CS;
    public int LJ_Trap_Color = -1;
    private float lj_Disappear_NowTime;
    private float LJ_Disappear_TimeMax = 1.0f;
    private float LJ_Disappear_DelayTime = 1.0f;
    public Texture[] LJ_Texture;

    /// <summary>
    /// 0 means solid, 1 means passable, and any other value means blinking.
    /// </summary>
    private int LJ_ActionStatu = -1;
    /// <summary>
    /// The Step1 values apply at start and whenever LJ_Status is false; the Step2 values apply when
    /// it is true.
    /// </summary>
    public int LJ_ActionStatu_Step1 = 2;
    public int LJ_Disappear_TimeMax_Step1 = 1;
    public float LJ_Disappear_DelayTime_Step1 = 1.0f;

    public int LJ_ActionStatu_Step2 = 2;
    public int LJ_Disappear_TimeMax_Step2 = 1;
    public float LJ_Disappear_DelayTime_Step2 = 1.0f;

    public bool LJ_Status;
    private void Start()
    {
        LJ_ActionStatu = LJ_ActionStatu_Step1;
        LJ_Disappear_TimeMax = LJ_Disappear_TimeMax_Step1;
        LJ_Disappear_DelayTime = LJ_Disappear_DelayTime_Step1;
        // For a blinking mode neither case matches, so the collider and texture stay as set in the
        // scene until Update starts the cycle.
        switch (LJ_ActionStatu)
        {
            case 0:
                collider.isTrigger = false;
                renderer.material.mainTexture = LJ_Texture[0];
                break;
            case 1:
                collider.isTrigger = true;
                renderer.material.mainTexture = LJ_Texture[1];
                break;
        }
        LJ_Main_CS = GameObject.Find("MainScript").GetComponent<LJ_Main>();
        LJ_Main_CS.LJ_SetColor_FUN(LJ_Trap_Color, gameObject);
    }
    public void LJ_ChangeStatus_FUN()
    {
        LJ_Status = !LJ_Status;
        // Restarting the phase at zero begins each new blink cycle in its solid half; the delay is
        // reloaded from the chosen set below.
        lj_Disappear_NowTime = 0f;
        if (LJ_Status == true)
        {
            LJ_ActionStatu = LJ_ActionStatu_Step2;
            LJ_Disappear_TimeMax = LJ_Disappear_TimeMax_Step2;
            LJ_Disappear_DelayTime = LJ_Disappear_DelayTime_Step2;
        }
        else
        {
            LJ_ActionStatu = LJ_ActionStatu_Step1;
            LJ_Disappear_TimeMax = LJ_Disappear_TimeMax_Step1;
            LJ_Disappear_DelayTime = LJ_Disappear_DelayTime_Step1;

        }
        switch (LJ_ActionStatu)
        {
            case 0:
                collider.isTrigger = false;
                renderer.material.mainTexture = LJ_Texture[0];
                break;
            case 1:
                collider.isTrigger = true;
                renderer.material.mainTexture = LJ_Texture[1];
                break;
        }
    }
    private void Update()
    {
        if(LJ_Disappear_DelayTime > 0)
        {
            // The delay counts down on LJ_Main's delta time, while the blink cycle below advances
            // on Time.deltaTime.
            LJ_Disappear_DelayTime -= LJ_Main_CS.LJ_Main_DeltaTime;
        }
        else
        {
            lj_Disappear_Action_FUN();
        }
    }
    private void lj_Disappear_Action_FUN()
    {
        // Fixed modes were already applied in Start or LJ_ChangeStatus_FUN, so there is nothing to
        // animate.
        if (LJ_ActionStatu == 0 || LJ_ActionStatu == 1)
        {
            return;
        }
        lj_Disappear_NowTime = lj_Disappear_NowTime + Time.deltaTime;
        // With TimeMax 1: at 0.3 the block is solid, at 0.6 it is passable, and at 1.0 the timer
        // wraps to 0 and it is solid again.
        if (lj_Disappear_NowTime >= LJ_Disappear_TimeMax)
        {
            lj_Disappear_NowTime = 0;
        }
        if (lj_Disappear_NowTime >= LJ_Disappear_TimeMax * 0.5f)
        {
            collider.isTrigger = true;
           renderer.material.mainTexture = LJ_Texture[1];
        }
        else
        {
            collider.isTrigger = false;
            renderer.material.mainTexture = LJ_Texture[0];
        }
    }
}
