/*
 * Each frame, shows theNPC when the saved mainsaver value is 5 or 6, or is unset because the
 * default 5 then matches, and hides it otherwise.
 */
using UnityEngine;

public class lod6b : MonoBehaviour
{
    public GameObject theNPC;

    void Update()
    {
         if (PlayerPrefs.GetInt("mainsaver",5) == 5)
        {
          theNPC.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("mainsaver",6) == 6)
        {
          theNPC.SetActive(true);
        }
        else 
        {
          theNPC.SetActive(false);
        }
    }
}
