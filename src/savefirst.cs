/*
 * Every frame, writes 0 or 1 to the PlayerPrefs key "firstload" when level1 or level2 is ticked.
 * It then shows theNPC for a stored 0 or theNPC1 for a stored 1, switching the other six objects
 * off. Because a missing key reads as 0, theNPC is what appears until something saves 1 under this
 * key.
 */
using UnityEngine;
using UnityEngine.UI;

public class savefirst : MonoBehaviour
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
            PlayerPrefs.SetInt("firstload", 0);

        }
        if (level2)
        {
            PlayerPrefs.SetInt("firstload", 1);

        }


        // Any stored value other than 0 or 1 matches neither check and leaves all seven objects in
        // their last state.
        if (PlayerPrefs.GetInt("firstload", 0) == 0)
        {
         
            theNPC.SetActive(true);
            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }
        
        if (PlayerPrefs.GetInt("firstload", 0) == 1)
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
