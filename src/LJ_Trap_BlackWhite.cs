/*
 * Switches the whole level between two palettes. Passing true turns every object tagged as wall,
 * floor, ladder, save point or finish white, tints the player's parts translucent white, loads the
 * second pair of saved player frames, and makes the camera clear to black. Passing false does the
 * mirror image: black geometry and parts, the first pair of frames, and a white background. Tagged
 * objects are searched again on every call, so objects present at call time are covered. The
 * player parts, player script and camera must already be assigned.
 */
using UnityEngine;

public class LJ_Trap_BlackWhite : MonoBehaviour
{
    /// <summary>
    /// Its LJ_Animation_Texture_Save must hold at least four textures, since indices 0 to 3 are
    /// read, and its LJ_Animation_Texture at least two.
    /// </summary>
    public LJ_Player LJ_Player_CS;
    /// <summary>
    /// Only records the last mode passed in; nothing in this class reads it back.
    /// </summary>
    public bool LJ_NeedChange;
    /// <summary>
    /// Element 0 receives the frame texture directly, so the array must not be empty; a part named
    /// "LJ_Player_Texture" keeps its color in both modes.
    /// </summary>
    public GameObject[] LJ_GOS_Player;
    public Camera LJ_PlayerCamera;
    /// <summary>
    /// No previous state is read, so calling twice with the same value simply reapplies that mode.
    /// </summary>
    public void LJ_ChangeTotalcolor_FUN(bool lj_NeedChange)
    {
        LJ_NeedChange = lj_NeedChange;
        if (lj_NeedChange)
        {
            // Each tagged object needs a renderer; Unity throws if a tag is not defined in the
            // project, and returns an empty array when no object carries it.
            GameObject[] lj_Wall = GameObject.FindGameObjectsWithTag("LJ_Trap_Wall");
            if (lj_Wall.Length != 0)
            {
                foreach (GameObject lj_nwall in lj_Wall)
                {
                    lj_nwall.renderer.material.color = Color.white;
                }
            }
            GameObject[] lj_Floor = GameObject.FindGameObjectsWithTag("LJ_Trap_Floor");
            if (lj_Floor.Length != 0)
            {
                foreach (GameObject lj_nfloor in lj_Floor)
                {
                    lj_nfloor.renderer.material.color = Color.white;
                }
            }
            GameObject[] lj_Ladder = GameObject.FindGameObjectsWithTag("LJ_Trap_Ladder");
            if (lj_Ladder.Length != 0)
            {
                foreach (GameObject lj_nladder in lj_Ladder)
                {
                    lj_nladder.renderer.material.color = Color.white;
                }
            }
            GameObject[] lj_SavePoint = GameObject.FindGameObjectsWithTag("LJ_Trap_SavePoint");
            if (lj_SavePoint.Length != 0)
            {
                foreach (GameObject lj_nSavePoint in lj_SavePoint)
                {
                    lj_nSavePoint.renderer.material.color = Color.white;
                }
            }
            GameObject[] lj_Finish = GameObject.FindGameObjectsWithTag("LJ_Trap_Finish");
            if (lj_Finish.Length != 0)
            {
                foreach (GameObject lj_nFinish in lj_Finish)
                {
                    lj_nFinish.renderer.material.color = Color.white;
                }
            }

            // The alpha is the same in both modes, so only the hue of the player's parts flips.
            foreach (GameObject lj_nValue in LJ_GOS_Player)
            {
                if (lj_nValue.name != "LJ_Player_Texture")
                {
                    lj_nValue.renderer.material.color = new Color(1.0f, 1.0f, 1.0f, 0.2734375f);
                }
            }
            // Setting part 0's texture right away shows the new frame immediately; overwriting the
            // live frame array keeps later animation frames in the same set.
            LJ_GOS_Player[0].renderer.material.mainTexture = LJ_Player_CS.LJ_Animation_Texture_Save[2];
            LJ_Player_CS.LJ_Animation_Texture[0] = LJ_Player_CS.LJ_Animation_Texture_Save[2];
            LJ_Player_CS.LJ_Animation_Texture[1] = LJ_Player_CS.LJ_Animation_Texture_Save[3];
            // The background is always the opposite of the geometry color, so platforms stay
            // visible against it.
            LJ_PlayerCamera.backgroundColor = Color.black;
        }
        else
        {
            GameObject[] lj_Wall = GameObject.FindGameObjectsWithTag("LJ_Trap_Wall");
            if (lj_Wall.Length != 0)
            {
                foreach (GameObject lj_nwall in lj_Wall)
                {
                    lj_nwall.renderer.material.color = Color.black;
                }
            }
            GameObject[] lj_Floor = GameObject.FindGameObjectsWithTag("LJ_Trap_Floor");
            if (lj_Floor.Length != 0)
            {
                foreach (GameObject lj_nfloor in lj_Floor)
                {
                    lj_nfloor.renderer.material.color = Color.black;
                }
            }
            GameObject[] lj_Ladder = GameObject.FindGameObjectsWithTag("LJ_Trap_Ladder");
            if (lj_Ladder.Length != 0)
            {
                foreach (GameObject lj_nladder in lj_Ladder)
                {
                    lj_nladder.renderer.material.color = Color.black;
                }
            }
            GameObject[] lj_SavePoint = GameObject.FindGameObjectsWithTag("LJ_Trap_SavePoint");
            if (lj_SavePoint.Length != 0)
            {
                foreach (GameObject lj_nSavePoint in lj_SavePoint)
                {
                    lj_nSavePoint.renderer.material.color = Color.black;
                }
            }
            GameObject[] lj_Finish = GameObject.FindGameObjectsWithTag("LJ_Trap_Finish");
            if (lj_Finish.Length != 0)
            {
                foreach (GameObject lj_nFinish in lj_Finish)
                {
                    lj_nFinish.renderer.material.color = Color.black;
                }
            }

            // Black mode uses the same alpha as white mode, again skipping "LJ_Player_Texture".
            foreach (GameObject lj_nValue in LJ_GOS_Player)
            {
                if (lj_nValue.name != "LJ_Player_Texture")
                {
                    lj_nValue.renderer.material.color = new Color(0.0f, 0.0f, 0.0f, 0.2734375f);
                }
            }
            // Saved indices 0 and 1 restore the black-mode frame pair.
            LJ_GOS_Player[0].renderer.material.mainTexture = LJ_Player_CS.LJ_Animation_Texture_Save[0];
            LJ_Player_CS.LJ_Animation_Texture[0] = LJ_Player_CS.LJ_Animation_Texture_Save[0];
            LJ_Player_CS.LJ_Animation_Texture[1] = LJ_Player_CS.LJ_Animation_Texture_Save[1];
            // White background contrasts with the black geometry set above.
            LJ_PlayerCamera.backgroundColor = Color.white;
        }
    }
}
