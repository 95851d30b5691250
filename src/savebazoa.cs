/*
 * Every frame, this keeps a tier under the PlayerPrefs key "ahan" and shows the single NPC object
 * that matches it. Flags level1 to level5 store tiers 0 to 4, and the key is then read back, so a
 * change shows in the same frame. PlayerPrefs carries the value across scenes and sessions.
 */
using UnityEngine;

public class savebazoa : MonoBehaviour
{
    /// <summary>
    /// A flag left true rewrites its tier every frame, which holds the stored value in place.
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

        // The checks run in order, so with several flags true the last one wins: level1 and level5
        // together store 4.
        if (level1)
        {
            PlayerPrefs.SetInt("ahan", 0);
        }
        if (level2)
        {
            PlayerPrefs.SetInt("ahan", 1);
        }
        if (level3)
        {
            PlayerPrefs.SetInt("ahan", 2);
        }
        if (level4)
        {
            PlayerPrefs.SetInt("ahan", 3);
        }
        if (level5)
        {
            PlayerPrefs.SetInt("ahan", 4);
        }

        // Tier 0 shows theNPC and tier n from 1 to 4 shows theNPCn, with the rest switched off.
        // Any other stored value matches no branch and leaves all objects as they were. theNPC5
        // and theNPC6 are only ever hidden. Each object must be assigned, or the branch that
        // reaches it raises an error.
        if (PlayerPrefs.GetInt("ahan", 0) == 0)
        {

            theNPC.SetActive(true);

            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }

        if (PlayerPrefs.GetInt("ahan", 0) == 1)
        {

            theNPC1.SetActive(true);

            theNPC.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }

        if (PlayerPrefs.GetInt("ahan", 0) == 2)
        {

            theNPC2.SetActive(true);

            theNPC.SetActive(false);
            theNPC1.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }

        if (PlayerPrefs.GetInt("ahan", 0) == 3)
        {

            theNPC3.SetActive(true);

            theNPC.SetActive(false);
            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }
        if (PlayerPrefs.GetInt("ahan", 0) == 4)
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
