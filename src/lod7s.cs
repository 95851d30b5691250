/*
 * Each frame, shows theNPC and hides theNPC2 when the saved mainsaver value is 6 or unset (default
 * 6), and does the reverse otherwise.
 */
using UnityEngine;

public class lod7s : MonoBehaviour
{
    public GameObject theNPC;
    public GameObject theNPC2;

    void Update()
    {
         if (PlayerPrefs.GetInt("mainsaver",6) == 6)
        {
          theNPC.SetActive(true);
          theNPC2.SetActive(false);
        }
        else
        {
          theNPC.SetActive(false);
          theNPC2.SetActive(true);
        }
    }
}
