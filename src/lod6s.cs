/*
 * Each frame, shows theNPC only when the saved mainsaver value is 5 or unset (default 5), and
 * hides it otherwise.
 */
using UnityEngine;

public class lod6s : MonoBehaviour
{
    public GameObject theNPC;

    void Update()
    {
         if (PlayerPrefs.GetInt("mainsaver",5) == 5)
        {
          theNPC.SetActive(true);
        }
        else
        {
          theNPC.SetActive(false);
        }
    }
}
