/*
 * Scene2 loads scene 12 by name; the string is not a build index.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class SceneLoader12 : MonoBehaviour
{
    public void Scene2()
    {
        SceneManager.LoadScene("12");
    }

}
