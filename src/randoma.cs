/*
 * Plays one Animator state on img, picked at random each time open is called. Each roll from 1 to
 * 7 plays the state named by the string field with the same number. Every call rolls again, so
 * repeated calls can play the same state twice in a row.
 */
using UnityEngine;

public class randoma : MonoBehaviour
{
    public GameObject img;
    public string s1;
    public string s2;
    public string s3;
    public string s4;
    public string s5;
    public string s6;
    public string s7;
    public string s8;
    public string s9;

    int randNum = 0;
    public void open()
    {
        // The integer upper bound is exclusive, so this yields 1 to 7. img must carry an Animator,
        // or GetComponent returns null.
        randNum = Random.Range(1, 8);

       

        // Each string must name a state in img's Animator controller. The Animator is looked up
        // again on every call rather than stored.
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

        if (randNum == 4)
        {
            img.GetComponent<Animator>().Play(s4);
        }

        if (randNum == 5)
        {
            img.GetComponent<Animator>().Play(s5);
        }
        if (randNum == 6)
        {
            img.GetComponent<Animator>().Play(s6);
        }
        if (randNum == 7)
        {
            img.GetComponent<Animator>().Play(s7);
        }
        if (randNum == 8)
        {
            img.GetComponent<Animator>().Play(s8);
        }
    }
}
