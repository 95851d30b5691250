/*
 * Picks which NPC object is shown from a tier stored under the PlayerPrefs key "kola", checking
 * every frame. Flags level1 to level5 write tiers 0 to 4 first, then the key is read back to
 * choose the object. Because PlayerPrefs persists, a tier written in another scene or session
 * still applies here.
 */
using UnityEngine;

public class saveko : MonoBehaviour
{
    /// <summary>
    /// Keeping a flag true rewrites its tier every frame, so the stored value cannot be changed
    /// elsewhere while the flag is set.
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

        // When more than one flag is true the last check wins: level1 and level4 together store 3.
        if (level1)
        {
            PlayerPrefs.SetInt("kola", 0);
        }
        if (level2)
        {
            PlayerPrefs.SetInt("kola", 1);
        }
        if (level3)
        {
            PlayerPrefs.SetInt("kola", 2);
        }
        if (level4)
        {
            PlayerPrefs.SetInt("kola", 3);
        }
        if (level5)
        {
            PlayerPrefs.SetInt("kola", 4);
        }

        // Tier 0 shows theNPC and tier n from 1 to 4 shows theNPCn, hiding the rest. Other values
        // match no branch, so every object keeps its current state. theNPC5 and theNPC6 are only
        // ever switched off. All seven fields need assigning, or the branch touching an empty one
        // raises an error.
        if (PlayerPrefs.GetInt("kola", 0) == 0)
        {

            theNPC.SetActive(true);

            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }

        if (PlayerPrefs.GetInt("kola", 0) == 1)
        {

            theNPC1.SetActive(true);

            theNPC.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }

        if (PlayerPrefs.GetInt("kola", 0) == 2)
        {

            theNPC2.SetActive(true);

            theNPC.SetActive(false);
            theNPC1.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }

        if (PlayerPrefs.GetInt("kola", 0) == 3)
        {

            theNPC3.SetActive(true);

            theNPC.SetActive(false);
            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }
        if (PlayerPrefs.GetInt("kola", 0) == 4)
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
