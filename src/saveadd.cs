/*
 * Writes a tier to the PlayerPrefs key "addd" from inspector flags each frame. While the stored
 * tier is 1, it fires the Animator trigger "a" on theNPC.
 */
using UnityEngine;

public class saveadd : MonoBehaviour
{
    public bool level1, level2, level3, level4, level5, level6, level7, level8, level9;
    public GameObject theNPC;


    void Update()
    {


        // When several flags are true, the later checks override the earlier ones.
        if (level1)
        {
            PlayerPrefs.SetInt("addd", 0);
        }

        if (level2)
        {
            PlayerPrefs.SetInt("addd", 1);
        }

        if (level3)
        {
            PlayerPrefs.SetInt("addd", 2);
        }
        if (level4)
        {
            PlayerPrefs.SetInt("addd", 3);
        }
        if (level5)
        {
            PlayerPrefs.SetInt("addd", 4);
        }

        // The trigger is set on every frame that the tier is 1, not only once, and theNPC needs an
        // Animator.
        if (PlayerPrefs.GetInt("addd", 0) == 1)
        {
            theNPC.GetComponent<Animator>().SetTrigger("a");
        }
    }
}
