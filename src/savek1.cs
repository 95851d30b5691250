/*
 * Each frame, inspector flags level1 to level5 write tiers 0 to 4 to the PlayerPrefs key "arag".
 * The stored tier then decides which single NPC object is active. The key persists across scenes
 * and sessions, so the last tier written anywhere keeps applying until a flag overwrites it.
 */
using UnityEngine;

public class savek1 : MonoBehaviour
{
    /// <summary>
    /// A flag that stays true pins its tier by rewriting it every frame.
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

        // The checks run top to bottom, so the last true flag decides: level2 and level5 together
        // store 4.
        if (level1)
        {
            PlayerPrefs.SetInt("arag", 0);
        }
        if (level2)
        {
            PlayerPrefs.SetInt("arag", 1);
        }
        if (level3)
        {
            PlayerPrefs.SetInt("arag", 2);
        }
        if (level4)
        {
            PlayerPrefs.SetInt("arag", 3);
        }
        if (level5)
        {
            PlayerPrefs.SetInt("arag", 4);
        }

        // The key is read after the writes, so the object shown always reflects this frame's
        // flags. Tier 0 shows theNPC and tier n from 1 to 4 shows theNPCn. Any other value leaves
        // all objects as they were, and theNPC5 and theNPC6 are only hidden. Each object must be
        // assigned, or an error is raised.
        if (PlayerPrefs.GetInt("arag", 0) == 0)
        {

            theNPC.SetActive(true);

            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }

        if (PlayerPrefs.GetInt("arag", 0) == 1)
        {

            theNPC1.SetActive(true);

            theNPC.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }

        if (PlayerPrefs.GetInt("arag", 0) == 2)
        {

            theNPC2.SetActive(true);

            theNPC.SetActive(false);
            theNPC1.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }
      
        if (PlayerPrefs.GetInt("arag", 0) == 3)
        {

            theNPC3.SetActive(true);

            theNPC.SetActive(false);
            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }
        if (PlayerPrefs.GetInt("arag", 0) == 4)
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
