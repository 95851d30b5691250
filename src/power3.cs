/*
 * Stores a tier under the PlayerPrefs key "pow3" and, every frame, shows the NPC object that
 * matches it while hiding the others. Inspector flags level1 to level5 write tiers 0 to 4, and the
 * stored value is read back right after those writes. PlayerPrefs keeps the value across scenes
 * and sessions, so a tier stored by another scene still decides what shows here.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class power3 : MonoBehaviour
{
    /// <summary>
    /// While a flag stays true, its tier is rewritten every frame, so the stored value cannot drift
    /// from it.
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

        // The checks run in order, so when several flags are true the last one wins: level2 and
        // level4 together store 3.
        if (level1)
        {
            PlayerPrefs.SetInt("pow3", 0);
        }
        if (level2)
        {
            PlayerPrefs.SetInt("pow3", 1);
        }
        if (level3)
        {
            PlayerPrefs.SetInt("pow3", 2);
        }
        if (level4)
        {
            PlayerPrefs.SetInt("pow3", 3);
        }
        if (level5)
        {
            PlayerPrefs.SetInt("pow3", 4);
        }

        // Each check reads the key again after the writes above, so a flag set this frame shows at
        // once. Tier 0 shows theNPC and tier n from 1 to 4 shows theNPCn. Other values leave every
        // object as it was, and theNPC5 and theNPC6 are only ever switched off. All seven objects
        // must be assigned, or the matching branch raises an error.
        if (PlayerPrefs.GetInt("pow3", 0) == 0)
        {

            theNPC.SetActive(true);

            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }

        if (PlayerPrefs.GetInt("pow3", 0) == 1)
        {

            theNPC1.SetActive(true);

            theNPC.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }

        if (PlayerPrefs.GetInt("pow3", 0) == 2)
        {

            theNPC2.SetActive(true);

            theNPC.SetActive(false);
            theNPC1.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }

        if (PlayerPrefs.GetInt("pow3", 0) == 3)
        {

            theNPC3.SetActive(true);

            theNPC.SetActive(false);
            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }
        if (PlayerPrefs.GetInt("pow3", 0) == 4)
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
