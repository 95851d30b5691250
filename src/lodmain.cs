/*
 * Each frame, picks one of two objects from the saved mainsaver value. For 2, or no saved value,
 * theNPC is shown, and for any other value theNPC1 is shown. theNPC2 to theNPC6 are hidden in both
 * cases, and Update reads none of the level flags.
 */
using UnityEngine;

public class lodmain : MonoBehaviour
{
    // By default its false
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
         // The default 2 sends a save with no mainsaver key into this first branch. All seven
         // references are touched every frame, so each must be assigned.
         if (PlayerPrefs.GetInt("mainsaver",2) == 2)
        {
          theNPC2.SetActive(false);
          theNPC.SetActive(true);
          theNPC1.SetActive(false);
          theNPC3.SetActive(false);
          theNPC4.SetActive(false);
          theNPC5.SetActive(false);
          theNPC6.SetActive(false);
        }
        else
        {
          theNPC3.SetActive(false);
          theNPC.SetActive(false);
          theNPC1.SetActive(true);
          theNPC2.SetActive(false);
          theNPC4.SetActive(false);
          theNPC5.SetActive(false);
          theNPC6.SetActive(false);
        }
    }
}
