/*
 * Stores a value in PlayerPrefs under its own key, comppp3, and shows one NPC object to match. In
 * each frame level1 writes 0 and then level2 writes 1, so level2 wins when both are set. The key
 * is then read back, defaulting to 0: 0 shows theNPC, 1 shows theNPC1, and the other six objects
 * are hidden.
 */
using UnityEngine;

public class saveco3 : MonoBehaviour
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
            PlayerPrefs.SetInt("comppp3", 0);
        }

        if (level2)
        {
            PlayerPrefs.SetInt("comppp3", 1);
        }


        // This read follows the writes, so a change applies in the same frame. A value saved on an
        // earlier run shows its NPC from the first frame.
        if (PlayerPrefs.GetInt("comppp3", 0) == 0)
        {
            theNPC.SetActive(true);
            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);


        }

        // Values other than 0 or 1 leave visibility unchanged.
        if (PlayerPrefs.GetInt("comppp3", 0) == 1)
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
