/*
 * Every frame, writes a progress value 0–3 to the PlayerPrefs key "matchc" from the level1–level4
 * toggles. It then reads the value back and shows a growing set of objects: value n activates
 * theNPC through theNPCn and deactivates the rest. Earlier objects stay visible as the value
 * rises, instead of being swapped out.
 */
using UnityEngine;
using UnityEngine.UI;

public class savemach : MonoBehaviour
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

        // Later toggles overwrite earlier ones, so with level2 and level4 ticked the saved value
        // is 3.
        if (level1)
        {
            PlayerPrefs.SetInt("matchc", 0);

        }
        if (level2)
        {
            PlayerPrefs.SetInt("matchc", 1);

        }
        if (level3)
        {
            PlayerPrefs.SetInt("matchc", 2);

        }
        if (level4)
        {
            PlayerPrefs.SetInt("matchc", 3);

        }


        if (PlayerPrefs.GetInt("matchc", 0) == 0)
        {
         
            theNPC.SetActive(true);
            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }
        
        if (PlayerPrefs.GetInt("matchc", 0) == 1)
        {
            theNPC1.SetActive(true);
            theNPC.SetActive(true);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }
        
        // For value 2, theNPC, theNPC1 and theNPC2 are active, and theNPC3 through theNPC6 are
        // off.
        if (PlayerPrefs.GetInt("matchc", 0) == 2)
        {
            theNPC2.SetActive(true);
            theNPC.SetActive(true);
            theNPC1.SetActive(true);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }
        // 3 is the largest value handled. theNPC4 to theNPC6 stay off in every branch, and a
        // stored value above 3 leaves all objects as they were.
        if (PlayerPrefs.GetInt("matchc", 0) == 3)
        {
            theNPC2.SetActive(true);
            theNPC.SetActive(true);
            theNPC1.SetActive(true);
            theNPC3.SetActive(true);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }
    }
}
