/*
 * Each frame, shows theNPC when the saved mainsaver value is 3 or 4, or is unset (the first
 * default, 3, then matches), and hides it otherwise.
 */
using UnityEngine;

public class lods4v5 : MonoBehaviour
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

    void Update()
    {
         if (PlayerPrefs.GetInt("mainsaver",3) == 3)
        {
           theNPC.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("mainsaver",4) == 4)
        {
           theNPC.SetActive(true);
        }
        else 
        {
           theNPC.SetActive(false);
        }
    }
}
