using UnityEngine;

using UnityEngine.SceneManagement;


/// <summary>
/// Shows one of theNPC to theNPC4 based on the "da" PlayerPrefs value, rechecked every frame.
/// NewGame loads the scene named in level1. This class only reads "da" and never writes it, and
/// only level1 of the scene name fields is used here.
/// </summary>
public class loda : MonoBehaviour

{



    #region level booleans



    /// <summary>
    /// Holds scene names, not flags. Only level1 is used, in NewGame.
    /// </summary>
    public string level1;

    public string level2;

    public string level3;

    public string level4;

    public string level5;

    public string level6;

    public string level7;

    public string level8;

    public string level9;

    public string level10;



    #endregion



    #region npc



    public GameObject theNPC;

    public GameObject theNPC1;

    public GameObject theNPC2;

    public GameObject theNPC3;

    public GameObject theNPC4;

    public GameObject theNPC5;

    /// <summary>
    /// Index 0–4 of "da" selects theNPC to theNPC4. theNPC5 and theNPC6 are only ever deactivated.
    /// </summary>
    public GameObject theNPC6;

    #endregion

    public void NewGame()

    {

        SceneManager.LoadScene(level1);

    }

    void Update()
    {
       

       {

            // A missing key defaults to 0, so theNPC is shown.
            if (PlayerPrefs.GetInt("da", 0) == 0)

            {

                theNPC.SetActive(true);
                theNPC1.SetActive(false);
                theNPC2.SetActive(false);
                theNPC3.SetActive(false);
                theNPC4.SetActive(false);
                theNPC5.SetActive(false);
                theNPC6.SetActive(false);

            }
            if (PlayerPrefs.GetInt("da", 0) == 1)

            {

                theNPC1.SetActive(true);
                theNPC.SetActive(false);
                theNPC2.SetActive(false);
                theNPC3.SetActive(false);
                theNPC4.SetActive(false);
                theNPC5.SetActive(false);
                theNPC6.SetActive(false);

            }
            if (PlayerPrefs.GetInt("da", 0) == 2)

            {

                theNPC2.SetActive(true);
                theNPC.SetActive(false);
                theNPC1.SetActive(false);
                theNPC3.SetActive(false);
                theNPC4.SetActive(false);
                theNPC5.SetActive(false);
                theNPC6.SetActive(false);

            }
            if (PlayerPrefs.GetInt("da", 0) == 3)

            {

                theNPC3.SetActive(true);
                theNPC.SetActive(false);
                theNPC1.SetActive(false);
                theNPC2.SetActive(false);
                theNPC4.SetActive(false);
                theNPC5.SetActive(false);
                theNPC6.SetActive(false);

            }
            // Any value outside 0–4 matches no branch, and every object keeps its current state.
            if (PlayerPrefs.GetInt("da", 0) == 4)

            {

                theNPC4.SetActive(true);
                theNPC.SetActive(false);
                theNPC1.SetActive(false);
                theNPC3.SetActive(false);
                theNPC2.SetActive(false);
                theNPC5.SetActive(false);
                theNPC6.SetActive(false);

            }
        }
    }

   

  





}
