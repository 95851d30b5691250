/*
 * Scene2 loads scene 15 by name; the string is not a build index.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class SceneLoader15 : MonoBehaviour
{
    public void Scene2()
    {
        SceneManager.LoadScene("15");
    }

}
