/*
 * Plays one of several named states on i1's Animator, picked at random each time RandBack1 is
 * called; the empty Start does nothing.
 */
using UnityEngine;

public class randback1 : MonoBehaviour
{
    public GameObject i1;

    public string one;
    public string two;
    public string three;
    public string fur;
    public string five;

    private int randNum;
    public void Start()
    {

    }
    public void RandBack1()
    {
        // The integer Random.Range excludes 7, so randNum is 0 to 6: 0 and 5 play fur, 2 and 4
        // play two, 6 plays five, 1 plays one and 3 plays three.
        randNum = Random.Range(0, 7);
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
        if (randNum == 4)
        {
            i1.GetComponent<Animator>().Play(two);
        }
        if (randNum == 5)
        {
            i1.GetComponent<Animator>().Play(fur);
        }
        if (randNum == 6)
        {
            i1.GetComponent<Animator>().Play(five);
        }
        if (randNum == 7)
        {
            i1.GetComponent<Animator>().Play(five);
        }
        if (randNum == 0)
        {
            i1.GetComponent<Animator>().Play(fur);
        }
    }
}
