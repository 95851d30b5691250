using UnityEngine;

using UnityEngine.SceneManagement;



/// <summary>
/// Main menu actions. NewGame loads the scene named in level1, and continueGame maps the saved
/// "currentLevel" index to one of the level1–level9 scene names. exitGame quits the application.
/// </summary>
public class menuButtons : MonoBehaviour

{



    public string level1;
    public string level2;
    public string level3;
    public string level4;
    public string level5;
    public string level6;
    public string level7;
    public string level8;
    public string level9;




    public void NewGame()

    {

        SceneManager.LoadScene(level1);

    }



    /// <summary>
    /// Indices 0 to 8 map to level1 to level9, for example a stored 3 loads level4. A missing key
    /// counts as 0, and any other value loads nothing.
    /// </summary>
    public void continueGame()

    {
            
            if (PlayerPrefs.GetInt("currentLevel", 0) == 0)

            {

                SceneManager.LoadScene(level1);
            }

        // Only one check can match, because the stored value stays the same across these reads.
        if (PlayerPrefs.GetInt("currentLevel", 0) == 1)

        {

            SceneManager.LoadScene(level2);
        }

        if (PlayerPrefs.GetInt("currentLevel", 0) == 2)

        {

            SceneManager.LoadScene(level3);
        }


        if (PlayerPrefs.GetInt("currentLevel", 0) == 3)

        {

            SceneManager.LoadScene(level4);
        }


        if (PlayerPrefs.GetInt("currentLevel", 0) == 4)

        {

            SceneManager.LoadScene(level5);
        }



        if (PlayerPrefs.GetInt("currentLevel", 0) == 5)

        {

            SceneManager.LoadScene(level6);
        }

        if (PlayerPrefs.GetInt("currentLevel", 0) == 6)

        {

            SceneManager.LoadScene(level7);
        }

        if (PlayerPrefs.GetInt("currentLevel", 0) == 7)

        {

            SceneManager.LoadScene(level8);
        }

        if (PlayerPrefs.GetInt("currentLevel", 0) == 8)

        {

            SceneManager.LoadScene(level9);
        }
    }


    public void exitGame()

    {

        // Application.Quit has no effect when running inside the Unity Editor.
        Application.Quit();

    }

}
