/*
 * Plays a randomly chosen state on i1's Animator each time RandFinish is called.
 */
using UnityEngine;

public class randfinish : MonoBehaviour
{
    public GameObject i1;

    public string one;
    public string two;
    public string three;
    private int randNum;

    public void RandFinish()
    {
        // The draw is 0 to 2: 1 plays one, 2 plays two and 0 plays three.
        randNum = Random.Range(0, 3);

        if (randNum == 1)
        {
            i1.GetComponent<Animator>().Play(one);
        }
        if (randNum == 2)
        {
            i1.GetComponent<Animator>().Play(two);
        }
        if (randNum == 3)
        {
            i1.GetComponent<Animator>().Play(three);
        }
        if (randNum == 0)
        {
            i1.GetComponent<Animator>().Play(three);
        }
    }
}
