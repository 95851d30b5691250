/*
 * Stores a tier under the PlayerPrefs key "bazo" and, every frame, shows the one NPC object that
 * matches it. Flags level1 to level3 write tiers 0 to 2. The stored value persists across scenes
 * and sessions and picks theNPC, theNPC1 or theNPC2.
 */
using UnityEngine;

public class savebazo : MonoBehaviour
{
    public bool level1, level2, level3, level4,level5, level6, level7, level8, level9;
    public GameObject theNPC;
    public GameObject theNPC1;
    public GameObject theNPC2;
    public GameObject theNPC3;
    public GameObject theNPC4;
    public GameObject theNPC5;
    public GameObject theNPC6;

    void Update()
    {

        // If several flags are true, the last check wins, so level1 and level3 together store 2.
        if (level1)
        {
            PlayerPrefs.SetInt("bazo", 0);
        }
        if (level2)
        {
            PlayerPrefs.SetInt("bazo", 1);
        }
        if (level3)
        {
            PlayerPrefs.SetInt("bazo", 2);
        }
       

        // Values other than 0, 1 or 2, which another script could store under this key, leave
        // every object unchanged. theNPC3 to theNPC6 are only ever switched off, yet all seven
        // must be assigned or an error is raised.
        if (PlayerPrefs.GetInt("bazo", 0) == 0)
        {

            theNPC.SetActive(true);

            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }

        if (PlayerPrefs.GetInt("bazo", 0) == 1)
        {

            theNPC1.SetActive(true);

            theNPC.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }

        if (PlayerPrefs.GetInt("bazo", 0) == 2)
        {

            theNPC2.SetActive(true);

            theNPC.SetActive(false);
            theNPC1.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }
        



    }
}
