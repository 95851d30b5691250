/*
 * Each frame, shows theNPC when the saved mainsaver value is 3 or unset (default 3), and hides it
 * otherwise.
 */
using UnityEngine;

public class lodchat4 : MonoBehaviour
{
    public GameObject theNPC;

    void Update()
    {
         if (PlayerPrefs.GetInt("mainsaver",3) == 3)
        {
          theNPC.SetActive(true);
        }
        else
        {
          theNPC.SetActive(false);
        }
    }
}
