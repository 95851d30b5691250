/*
 * Each frame, writes a stage number to the goshsave key from whichever level flag is set, then
 * reads the key back and shows the matching object while hiding the other six. level1 to level3
 * map to stages 0 to 2, which show theNPC, theNPC1 and theNPC2. With no flag set and nothing
 * saved, the default 0 shows theNPC. level4 to level9 are not read.
 */
using UnityEngine;

public class savegosh : MonoBehaviour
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

           // The checks run in order, so the highest set flag wins. For example, level1 and level3
           // together store 2.
           if (level1)
        {
           PlayerPrefs.SetInt("goshsave", 0);
        }

           if (level2)
        {
           PlayerPrefs.SetInt("goshsave", 1);
        }

           if (level3)
        {
           PlayerPrefs.SetInt("goshsave", 2);
        }
        

         // Reading the key back lets a stage stored earlier still choose the object when no flag
         // is set. A value outside 0 to 2 matches no branch and leaves the objects unchanged.
         if (PlayerPrefs.GetInt("goshsave",0) == 0)
        {
          theNPC.SetActive(true);
          theNPC1.SetActive(false);
          theNPC2.SetActive(false);
          theNPC3.SetActive(false);
          theNPC4.SetActive(false);
          theNPC5.SetActive(false);
          theNPC6.SetActive(false);
        }
          if (PlayerPrefs.GetInt("goshsave",0) == 1)
        {
          theNPC1.SetActive(true);
          theNPC.SetActive(false);
          theNPC2.SetActive(false);
          theNPC3.SetActive(false);
          theNPC4.SetActive(false);
          theNPC5.SetActive(false);
          theNPC6.SetActive(false);
        }
          if (PlayerPrefs.GetInt("goshsave",0) == 2)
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
