/*
 * Plays a random one of four named states on i1's Animator each time RandBack is called; Start is
 * empty.
 */
using UnityEngine;

public class randomback : MonoBehaviour
{
    public GameObject i1;

    public string one;
    public string two;
    public string three;
    public string fur;

    private int randNum;
    public void Start()
    {
        
    }
    public void RandBack()
    {
        // Random.Range(0, 5) gives 0 to 4: 0 plays fur, 1 plays one, 2 and 4 play two, and 3 plays
        // three.
        randNum = Random.Range(0, 5);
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
        if (randNum == 0)
        {
            i1.GetComponent<Animator>().Play(fur);
        }
    }
}
