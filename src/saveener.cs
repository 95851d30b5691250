/*
 * Each frame, writes a stage number to the enersave key from whichever level flag is set, then
 * reads the key back and shows the matching object while hiding the other six. Flags level1 to
 * level5 map to stages 0 to 4, and stages 0 to 4 show theNPC to theNPC4. With no flag set and
 * nothing saved, the default 0 shows theNPC. This class only ever hides theNPC5 and theNPC6, and
 * it does not read level6 to level9.
 */
using UnityEngine;

public class saveener : MonoBehaviour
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

           // All five checks run in order, so when several flags are set the last write wins. For
           // example, level2 and level4 together store 3.
           if (level1)
        {
           PlayerPrefs.SetInt("enersave", 0);
        }

           if (level2)
        {
           PlayerPrefs.SetInt("enersave", 1);
        }

           if (level3)
        {
           PlayerPrefs.SetInt("enersave", 2);
        }

          if (level4)
        {
           PlayerPrefs.SetInt("enersave", 3);
        }

          if (level5)
        {
           PlayerPrefs.SetInt("enersave", 4);
        }
         // The stage comes back from PlayerPrefs rather than from the flags, so with no flag set a
         // previously stored stage still picks the object. A stored value outside 0 to 4 matches
         // no branch and leaves every object as it was.
         if (PlayerPrefs.GetInt("enersave",0) == 0)
        {
          theNPC.SetActive(true);
          theNPC1.SetActive(false);
          theNPC2.SetActive(false);
          theNPC3.SetActive(false);
          theNPC4.SetActive(false);
          theNPC5.SetActive(false);
          theNPC6.SetActive(false);
        }
          if (PlayerPrefs.GetInt("enersave",0) == 1)
        {
          theNPC1.SetActive(true);
          theNPC.SetActive(false);
          theNPC2.SetActive(false);
          theNPC3.SetActive(false);
          theNPC4.SetActive(false);
          theNPC5.SetActive(false);
          theNPC6.SetActive(false);
        }
          if (PlayerPrefs.GetInt("enersave",0) == 2)
        {
          theNPC2.SetActive(true);
          theNPC.SetActive(false);
          theNPC1.SetActive(false);
          theNPC3.SetActive(false);
          theNPC4.SetActive(false);
          theNPC5.SetActive(false);
          theNPC6.SetActive(false);
        }
         if (PlayerPrefs.GetInt("enersave",0) == 3)
        {
          theNPC3.SetActive(true);
          theNPC.SetActive(false);
          theNPC1.SetActive(false);
          theNPC2.SetActive(false);
          theNPC4.SetActive(false);
          theNPC5.SetActive(false);
          theNPC6.SetActive(false);
        }
           if (PlayerPrefs.GetInt("enersave",0) == 4)
        {
          theNPC4.SetActive(true);
          theNPC.SetActive(false);
          theNPC1.SetActive(false);
          theNPC2.SetActive(false);
          theNPC3.SetActive(false);
          theNPC5.SetActive(false);
          theNPC6.SetActive(false);
        }
    }
}
