/*
 * Each frame, stores a choice from 0 to 6 under the PlayerPrefs key "bazoosigma" when one of
 * level1 to level7 is set. It then reads the key back and shows the matching one of seven objects,
 * theNPC for 0 through theNPC6 for 6, hiding the rest. A stored value outside 0 to 6 matches no
 * branch and leaves the objects unchanged. When no flag is set nothing is written, so the last
 * stored choice stays in effect.
 */
using UnityEngine;

public class savebazoo : MonoBehaviour
{
    /// <summary>
    /// level1 to level7 are read, and each stores a value one less than its number, so level4
    /// stores 3.
    /// </summary>
    public bool level1;
    public bool level2;
    public bool level3;
    public bool level4;
    public bool level5;
    public bool level6;
    public bool level7;
    public bool level8;
    public bool level9;

    public GameObject theNPC;
    public GameObject theNPC1;
    public GameObject theNPC2;
    public GameObject theNPC3;
    public GameObject theNPC4;
    public GameObject theNPC5;
    public GameObject theNPC6;
    void Update()
    {
        // The writes run in order every frame, so when several flags are set the later one wins;
        // with level2 and level5 both set the key ends as 4.
        if (level1)
        {
            PlayerPrefs.SetInt("bazoosigma", 0);
        }
        if (level2)
        {
            PlayerPrefs.SetInt("bazoosigma", 1);
        }
        if (level3)
        {
            PlayerPrefs.SetInt("bazoosigma", 2);
        }
        if (level4)
        {
            PlayerPrefs.SetInt("bazoosigma", 3);
        }
        if (level5)
        {
            PlayerPrefs.SetInt("bazoosigma", 4);
        }
        if (level6)
        {
            PlayerPrefs.SetInt("bazoosigma", 5);
        }
        if (level7)
        {
            PlayerPrefs.SetInt("bazoosigma", 6);
        }

        // Each check reads an absent key as 0, so theNPC shows when nothing is saved.
        if (PlayerPrefs.GetInt("bazoosigma", 0) == 0)
        {
            theNPC.SetActive(true);
            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }
        // Each check reads the key again, and only one value can match, so for a value from 0 to 6
        // exactly one branch runs per frame.
        if (PlayerPrefs.GetInt("bazoosigma", 0) == 1)
        {
            theNPC1.SetActive(true);
            theNPC.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }
        if (PlayerPrefs.GetInt("bazoosigma", 0) == 2)
        {
            theNPC2.SetActive(true);
            theNPC.SetActive(false);
            theNPC1.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }
        if (PlayerPrefs.GetInt("bazoosigma", 0) == 3)
        {
            theNPC3.SetActive(true);
            theNPC.SetActive(false);
            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }
        if (PlayerPrefs.GetInt("bazoosigma", 0) == 4)
        {
            theNPC4.SetActive(true);
            theNPC.SetActive(false);
            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }
        if (PlayerPrefs.GetInt("bazoosigma", 0) == 5)
        {
            theNPC5.SetActive(true);
            theNPC.SetActive(false);
            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC6.SetActive(false);
        }
        if (PlayerPrefs.GetInt("bazoosigma", 0) == 6)
        {
            theNPC6.SetActive(true);
            theNPC.SetActive(false);
            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
        }
    }
}
