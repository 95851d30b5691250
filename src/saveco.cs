/*
 * Keeps a progress value in PlayerPrefs under the key comppp and shows the matching NPC object. In
 * each frame level1 writes 0 and then level2 writes 1, so the later write wins when both are set.
 * The key is then read back, with 0 as the default: 0 shows theNPC, 1 shows theNPC1, and the rest
 * are hidden.
 */
using UnityEngine;

public class saveco : MonoBehaviour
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
            PlayerPrefs.SetInt("comppp", 0);
        }

        if (level2)
        {
            PlayerPrefs.SetInt("comppp", 1);
        }


        // This read comes after the writes above, so a value set in this frame takes effect in the
        // same frame.
        if (PlayerPrefs.GetInt("comppp", 0) == 0)
        {
            theNPC.SetActive(true);
            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);


        }

        // Values other than 0 or 1 change nothing, and theNPC2 to theNPC6 are only ever hidden.
        if (PlayerPrefs.GetInt("comppp", 0) == 1)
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
