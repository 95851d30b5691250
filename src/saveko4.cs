/*
 * Each frame, writes 0 to the kola4h key when level1 is set and 1 when level2 is set, then reads
 * the key back and shows theNPC for 0 or theNPC1 for 1, hiding the other six objects. With no flag
 * set and nothing saved, the default 0 shows theNPC. level3 to level9 are not read.
 */
using UnityEngine;

public class saveko4 : MonoBehaviour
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

           if (level1)
        {
           PlayerPrefs.SetInt("kola4h", 0);
        }

           // Checked after level1, so with both flags set the stored value is 1.
           if (level2)
        {
           PlayerPrefs.SetInt("kola4h", 1);
        }
            


        if (PlayerPrefs.GetInt("kola4h",0) == 0)
        {
          theNPC.SetActive(true);
          theNPC1.SetActive(false);
          theNPC2.SetActive(false);
          theNPC3.SetActive(false);
          theNPC4.SetActive(false);
          theNPC5.SetActive(false);
          theNPC6.SetActive(false);
        }
          // A saved value other than 0 or 1 changes nothing.
          if (PlayerPrefs.GetInt("kola4h",0) == 1)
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
