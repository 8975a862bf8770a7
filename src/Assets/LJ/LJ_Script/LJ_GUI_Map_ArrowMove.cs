/*
 * Pulses the object between small and large: lj_AddTime runs 0→1→0 at two units per second,
 * scaling from (0.4, 0.3) to (2.5, 1.8) while moving from (-4, 2.8) to (0, 0.5).
 */
using UnityEngine;

public class LJ_GUI_Map_ArrowMove : MonoBehaviour 
{

		private float lj_AddTime;
		private bool lj_isShrink;

		void Start () 
		{

		}

		void Update () 
		{
				if(lj_isShrink)
				{
						if(lj_AddTime > 0f)
						{
								lj_AddTime -= Time.deltaTime * 2f;
						}
						else
						{
								lj_isShrink = false;
								lj_AddTime = 0f;
						}
				}
				else
				{
						if(lj_AddTime < 1f)
						{
								lj_AddTime += Time.deltaTime * 2f;
						}
						else
						{
								lj_isShrink = true;
								lj_AddTime = 1f;
						}
				}
				transform.localScale = new Vector3(0.4f + lj_AddTime * 2.1f, 0.3f + lj_AddTime * 1.5f, 1f);
				transform.localPosition = new Vector3(-4f + lj_AddTime * 4f, 2.8f + lj_AddTime * -2.3f, -9f);
		}
}
