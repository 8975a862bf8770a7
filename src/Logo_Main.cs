/*
 * Fades the logo in over two seconds by setting its material alpha to elapsed/2, then loads scene
 * "Main" once three seconds have passed.
 */
using UnityEngine;

public class Logo_Main : MonoBehaviour {

	public GameObject LJ_EvvidorLogo_GO;

	private float lj_NowTime;

	void Start () {
		lj_NowTime = 0;
		LJ_EvvidorLogo_GO.renderer.material.color = new Color (1, 1, 1, 0 / 256.0f);
	}
	
	void Update () {
		if(lj_NowTime >= 3) {
			LJ_EvvidorLogo_GO.renderer.material.color = new Color (1, 1, 1, 256 / 256.0f);
			Application.LoadLevel("Main");
		} else if(lj_NowTime < 2.0f) {
			lj_NowTime +=  Time.deltaTime;
			// Clamping keeps alpha at most 1 and hands timing to the else branch.
			if(lj_NowTime >= 2.0f) lj_NowTime = 2.0f;
			LJ_EvvidorLogo_GO.renderer.material.color = new Color (1, 1, 1, (( lj_NowTime / 2.0f) * 256.0f) / 256.0f);
		} else {
			lj_NowTime +=  Time.deltaTime;
		}
	}
}
