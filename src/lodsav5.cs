/*
 * Each frame, shows theNPC and hides theNPC2 when the saved mainsaver value is 4 or unset (default
 * 4), and does the reverse otherwise.
 */
using UnityEngine;

public class lodsav5 : MonoBehaviour
{
    public GameObject theNPC;
    public GameObject theNPC2;

    void Update()
    {
         if (PlayerPrefs.GetInt("mainsaver",4) == 4)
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
