/*
 * Scene2 replaces the currently open scenes by loading the scene named battle.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class BattleSceneLoader : MonoBehaviour
{
    public void Scene2()
    {
        SceneManager.LoadScene("battle");
    }

}
