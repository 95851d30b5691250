/*
 * Scene2 loads the scene named Menu, replacing the currently open scenes.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class MenuSceneLoader : MonoBehaviour
{
    public void Scene2()
    {
        SceneManager.LoadScene("Menu");
    }

}
