/*
 * Plays one of seven named states on i1's Animator, picked at random with equal odds, whenever
 * RandChestOpen is called; nothing runs on its own.
 */
using UnityEngine;

public class randomanim7 : MonoBehaviour
{

    public GameObject i1;

    public string one;
    public string two;
    public string three;
    public string four;
    public string five;
    public string six;
    public string seven;
    private int randNum;

    /// <summary>
    /// Every call plays exactly one state, so i1 needs an Animator whose states match the seven
    /// names; a draw of 4, for example, plays four.
    /// </summary>
    public void RandChestOpen()
    {
        // The draw is 1 to 7, one branch each.
        randNum = Random.Range(1, 8);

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
            i1.GetComponent<Animator>().Play(four);
        }
        if (randNum == 5)
        {
            i1.GetComponent<Animator>().Play(five);
        }
        if (randNum == 6)
        {
            i1.GetComponent<Animator>().Play(six);
        }
        if (randNum == 7)
        {
            i1.GetComponent<Animator>().Play(seven);
        }
    }
}
