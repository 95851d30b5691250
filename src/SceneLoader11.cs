/*
 * Scene2 loads scene 11 by name; the string is not a build index.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class SceneLoader11 : MonoBehaviour
{
    public void Scene2()
    {
        SceneManager.LoadScene("11");
    }

}
