/*
 * Runs each frame: level1 saves 0 and level2 saves 1 under the PlayerPrefs key "face4". The key is
 * then read back to show theNPC for 0 or theNPC1 for 1, while the other six objects are
 * deactivated. If no value was ever stored, the read defaults to 0 and theNPC is shown.
 */
using UnityEngine;
using UnityEngine.UI;

public class face4 : MonoBehaviour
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
            PlayerPrefs.SetInt("face4", 0);

        }
        if (level2)
        {
            PlayerPrefs.SetInt("face4", 1);

        }


        if (PlayerPrefs.GetInt("face4", 0) == 0)
        {
         
            theNPC.SetActive(true);
            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }
        
        // A stored value of 2 or more, or a negative one, matches neither branch. In that case
        // every object keeps its previous state.
        if (PlayerPrefs.GetInt("face4", 0) == 1)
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
