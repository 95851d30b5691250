using UnityEngine;

using UnityEngine.SceneManagement;


/// <summary>
/// Writes a selection index to the "lang" PlayerPrefs key from the level1–level5 flags. It then
/// shows the one theNPC object matching it. This happens every frame, and the value is set without
/// calling PlayerPrefs.Save here.
/// </summary>
public class langu : MonoBehaviour

{



    #region level booleans



    /// <summary>
    /// level1 to level5 store 0 to 4. level6 to level9 are not read in this class.
    /// </summary>
    public bool level1;

    public bool level2;

    public bool level3;

    public bool level4;

    public bool level5;

    public bool level6;

    public bool level7;

    public bool level8;

    public bool level9;



    #endregion



    #region npc



    /// <summary>
    /// Indices 0–4 select theNPC to theNPC4. theNPC5 and theNPC6 are switched off in every branch
    /// and never on.
    /// </summary>
    public GameObject theNPC;

    public GameObject theNPC1;

    public GameObject theNPC2;

    public GameObject theNPC3;

    public GameObject theNPC4;

    public GameObject theNPC5;

    public GameObject theNPC6;



    void Update()



    {
        // There is no else between the checks, so with level1 and level3 both true the stored
        // value ends as 2.
        if (level1)

        {

            PlayerPrefs.SetInt("lang", 0);

        }

        if (level2)

        {

            PlayerPrefs.SetInt("lang", 1);

        }

        if (level3)

        {

            PlayerPrefs.SetInt("lang", 2);

        }

        if (level4)

        {

            PlayerPrefs.SetInt("lang", 3);

        }

        if (level5)

        {

            PlayerPrefs.SetInt("lang", 4);

        }
        {

            // Each block enables one object and disables the other six, so at most one is visible.
            if (PlayerPrefs.GetInt("lang", 0) == 0)

            {

                theNPC.SetActive(true);

                theNPC1.SetActive(false);

                theNPC2.SetActive(false);

                theNPC3.SetActive(false);
                theNPC4.SetActive(false);

                theNPC5.SetActive(false);

                theNPC6.SetActive(false);

            }

            if (PlayerPrefs.GetInt("lang", 0) == 1)

            {
                theNPC1.SetActive(true);

                theNPC.SetActive(false);

                theNPC2.SetActive(false);

                theNPC3.SetActive(false);
                theNPC4.SetActive(false);

                theNPC5.SetActive(false);

                theNPC6.SetActive(false);


            }

            if (PlayerPrefs.GetInt("lang", 0) == 2)

            {
                theNPC2.SetActive(true);

                theNPC.SetActive(false);

                theNPC1.SetActive(false);

                theNPC3.SetActive(false);
                theNPC4.SetActive(false);

                theNPC5.SetActive(false);

                theNPC6.SetActive(false);


            }

            if (PlayerPrefs.GetInt("lang", 0) == 3)

            {
                theNPC3.SetActive(true);

                theNPC.SetActive(false);

                theNPC1.SetActive(false);

                theNPC2.SetActive(false);
                theNPC4.SetActive(false);

                theNPC5.SetActive(false);

                theNPC6.SetActive(false);


            }



            // A stored value outside 0–4 runs no block and leaves the objects unchanged.
            if (PlayerPrefs.GetInt("lang", 0) == 4)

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



    #endregion
}
