using UnityEngine;

/// <summary>
/// LJ_MouseTouchEffect.cs : Touch Effect That Grows And Then Disappears.
/// </summary>
public class LJ_MouseTouchEffect : MonoBehaviour {
    //~~~~~~~~~~~~
    private float lj_nowScale = 0.02f;
    //~~~~~~~~~~~~

	// Use this for initialization
	void Start () {
        transform.localScale = new Vector3(lj_nowScale, lj_nowScale, lj_nowScale);//Set First Scale
	}//Start() -----------------

	// Update is called once per frame
	void Update () {
        // Scale grows one unit per second from 0.02 to 0.22, so the effect lasts about 0.2 s;
        // Destroy takes effect after this frame, so the scale below is still set.
        if (lj_nowScale >= 0.22f)
        {//Done
            Destroy(this.gameObject);
        }//Done
        else
        {//Still
            lj_nowScale += Time.deltaTime;//Add Every Sec
        }//Still

        transform.localScale = new Vector3(lj_nowScale, lj_nowScale, lj_nowScale);//Add Every Sec
	}//Update() -------------------
}//Public Class -------------------------------------------
