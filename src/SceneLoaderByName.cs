/*
 * Scene2 loads the scene whose name is stored in the scene field.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class SceneLoaderByName : MonoBehaviour
{

    public string scene;
    public void Scene2()
    {
        SceneManager.LoadScene(scene);
    }

}
