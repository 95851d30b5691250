/*
 * Each frame, writes 0 or 1 under the PlayerPrefs key "c1sa" when level1 or level2 is set, then
 * reads the key back. It shows theNPC for 0 or theNPC1 for 1 and hides the other six objects; any
 * other stored value leaves all seven unchanged.
 */
using UnityEngine;

public class savec1 : MonoBehaviour
{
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
        if (level1)
        {
            PlayerPrefs.SetInt("c1sa", 0);
        }
        // Being checked after level1, level2 wins when both are set, so the key ends as 1; with
        // neither set, the saved value stays as it was.
        if (level2)
        {
            PlayerPrefs.SetInt("c1sa", 1);
        }

        // An absent key reads as 0 in both checks, so theNPC shows when nothing is saved.
        if (PlayerPrefs.GetInt("c1sa", 0) == 0)
        {
            theNPC.SetActive(true);
            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }
        if (PlayerPrefs.GetInt("c1sa", 0) == 1)
        {
            theNPC1.SetActive(true);
            theNPC.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }
    }
}
