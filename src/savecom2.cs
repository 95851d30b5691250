/*
 * Each frame, a ticked level1 or level2 saves 0 or 1 under the PlayerPrefs key "comppp2". The
 * value read back then chooses theNPC (0) or theNPC1 (1) as the visible object and hides the other
 * six. An unsaved key reads as 0, and other values change nothing.
 */
using UnityEngine;
using UnityEngine.UI;

public class savecom2 : MonoBehaviour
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


    
    // Update is called once per frame
    void Update()
    {

        if (level1)
        {
            PlayerPrefs.SetInt("comppp2", 0);

        }
        // Comes after the level1 check, so with both ticked the stored value is 1. The key is
        // rewritten every frame while a toggle stays ticked.
        if (level2)
        {
            PlayerPrefs.SetInt("comppp2", 1);

        }


        if (PlayerPrefs.GetInt("comppp2", 0) == 0)
        {
         
            theNPC.SetActive(true);
            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }
        
        if (PlayerPrefs.GetInt("comppp2", 0) == 1)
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
