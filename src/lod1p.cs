/*
 * Shows theNPC every frame while the "mainsaver" PlayerPrefs value is 1, including when the key is
 * missing, and hides it for any other value.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class lod1p : MonoBehaviour
{




    #region npc



    public GameObject theNPC;



    void Update()



    {





        {

            if (PlayerPrefs.GetInt("mainsaver", 1) == 1)

            {

                theNPC.SetActive(true);

            }

            else

            {

                theNPC.SetActive(false);

            }
        }




    }



    #endregion
}
