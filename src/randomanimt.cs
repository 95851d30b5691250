/*
 * Plays either state s1 or state s2 on img's Animator, chosen at random on each call to open.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class randomanimt : MonoBehaviour
{
    public GameObject img;
    public string s1;
    public string s2;
    public string s3;
    int randNum = 0;
    public void open()
    {
        // The integer upper bound is exclusive, so this yields 1 or 2 with equal odds.
        randNum = Random.Range(1, 3);

        if (randNum == 1)
        {
            img.GetComponent<Animator>().Play(s1);
        }

        if (randNum == 2)
        {
            img.GetComponent<Animator>().Play(s2);
        }
        if (randNum == 3)
        {
            img.GetComponent<Animator>().Play(s3);
        }
    }

}
