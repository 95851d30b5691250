/*
 * Switches on one of five objects, chosen at random, each time rand is called, and leaves any
 * object turned on by an earlier call as it was.
 */
using UnityEngine;
using UnityEngine.UI;

public class randfal : MonoBehaviour
{
    public GameObject i1, i2, i3, i4, i5;
    int randNum = 0;

    public void rand()
    {
        // The integer upper bound is exclusive, so the result is 1 to 5, each equally likely.
        randNum = Random.Range(1, 6);

        if (randNum == 1)
        {
            i1.SetActive(true);

        }

        if (randNum == 2)
        {
            i2.SetActive(true);

        }

        if (randNum == 3)
        {
            i3.SetActive(true);

        }

        if (randNum == 4)
        {
            i4.SetActive(true);

        }

        if (randNum == 5)
        {
            i5.SetActive(true);

        }
        if (randNum == 6)
        {
            i5.SetActive(true);

        }

    }
}
