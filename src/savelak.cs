/*
 * Reads a tier stored under the PlayerPrefs key "lak" every frame and shows only the NPC object
 * that matches it. Inspector flags level1 to level5 can write tiers 0 to 4 first, so the same
 * frame already reflects them. The stored value outlives the scene and the session, so an earlier
 * choice keeps applying.
 */
using UnityEngine;

public class savelak : MonoBehaviour
{
    /// <summary>
    /// A flag left true rewrites its tier on every frame, so the key stays fixed while it is set.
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

        // With several flags true, the last check wins: level3 and level5 together store 4.
        if (level1)
        {
            PlayerPrefs.SetInt("lak", 0);
        }
        if (level2)
        {
            PlayerPrefs.SetInt("lak", 1);
        }
        if (level3)
        {
            PlayerPrefs.SetInt("lak", 2);
        }
        if (level4)
        {
            PlayerPrefs.SetInt("lak", 3);
        }
        if (level5)
        {
            PlayerPrefs.SetInt("lak", 4);
        }

        // Tier 0 shows theNPC and tier n from 1 to 4 shows theNPCn, hiding the rest. A stored
        // value outside 0 to 4 leaves every object as it was. theNPC5 and theNPC6 are only ever
        // switched off. All seven objects must be assigned, or the branch using an empty one
        // raises an error.
        if (PlayerPrefs.GetInt("lak", 0) == 0)
        {

            theNPC.SetActive(true);

            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }

        if (PlayerPrefs.GetInt("lak", 0) == 1)
        {

            theNPC1.SetActive(true);

            theNPC.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }

        if (PlayerPrefs.GetInt("lak", 0) == 2)
        {

            theNPC2.SetActive(true);

            theNPC.SetActive(false);
            theNPC1.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }

        if (PlayerPrefs.GetInt("lak", 0) == 3)
        {

            theNPC3.SetActive(true);

            theNPC.SetActive(false);
            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }
        if (PlayerPrefs.GetInt("lak", 0) == 4)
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
