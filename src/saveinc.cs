/*
 * Maps a tier stored under the PlayerPrefs key "incr" to the one NPC object that should be
 * visible, checked every frame. Inspector flags level1 to level5 write tiers 0 to 4 before the key
 * is read, so a change applies in the same frame. The value outlives the scene and the session.
 */
using UnityEngine;

public class saveinc : MonoBehaviour
{
    /// <summary>
    /// While a flag is true, its tier is written again on every frame, so nothing else can change
    /// the key for long.
    /// </summary>
    public bool level1, level2, level3, level4, level5, level6, level7, level8, level9;
    public GameObject theNPC;
    public GameObject theNPC1;
    public GameObject theNPC2;
    public GameObject theNPC3;
    public GameObject theNPC4;
    public GameObject theNPC5;
    public GameObject theNPC6;

    void Update()
    {
        // The later checks override the earlier ones: level3 and level4 both true leaves 3 stored.
        if (level1)
        {
            PlayerPrefs.SetInt("incr", 0);
        }

        if (level2)
        {
            PlayerPrefs.SetInt("incr", 1);
        }

        if (level3)
        {
            PlayerPrefs.SetInt("incr", 2);
        }

        if (level4)
        {
            PlayerPrefs.SetInt("incr", 3);
        }

        if (level5)
        {
            PlayerPrefs.SetInt("incr", 4);
        }


        // Tier 0 shows theNPC and tiers 1 to 4 show theNPC1 to theNPC4, with everything else
        // hidden. A stored value outside 0 to 4 leaves every object unchanged. theNPC5 and theNPC6
        // are only ever switched off. All seven objects must be assigned, or the branch that
        // reaches them raises an error.
        if (PlayerPrefs.GetInt("incr", 0) == 0)
        {
            

            theNPC.SetActive(true);

            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }

        if (PlayerPrefs.GetInt("incr", 0) == 1)
        {


            theNPC1.SetActive(true);

            theNPC.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }

        if (PlayerPrefs.GetInt("incr", 0) == 2)
        {
           

            theNPC2.SetActive(true);

            theNPC.SetActive(false);
            theNPC1.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }

        if (PlayerPrefs.GetInt("incr", 0) == 3)
        {
           

            theNPC3.SetActive(true);

            theNPC.SetActive(false);
            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }
        if (PlayerPrefs.GetInt("incr", 0) == 4)
        {
           

            theNPC4.SetActive(true);

            theNPC.SetActive(false);
            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }



    }
}
