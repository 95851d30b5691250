/*
 * Each call to RandMoFraD shows one of four objects, chosen at random, and hides the other three,
 * so only the chosen one stays active.
 */
using UnityEngine;

public class randomvoid : MonoBehaviour
{
    public GameObject i1, i2, i3, i4;
    int randNum = 0;

    public void RandMoFraD()
    {
        // The upper bound is exclusive, so the result is 1 to 4.
        randNum = Random.Range(1, 5);

        // Every branch sets all four objects, so the result does not depend on what an earlier
        // call left on. For a roll of 3, i3 turns on and i1, i2 and i4 turn off. All four objects
        // must be assigned.
        if (randNum == 1)
        {
            i1.SetActive(true);
            i2.SetActive(false);
            i3.SetActive(false);
            i4.SetActive(false);
        }

        if (randNum == 2)
        {
            i2.SetActive(true);
            i1.SetActive(false);
            i3.SetActive(false);
            i4.SetActive(false);
        }

        if (randNum == 3)
        {
            i3.SetActive(true);
            i1.SetActive(false);
            i2.SetActive(false);
            i4.SetActive(false);
        }

        if (randNum == 4)
        {
            i4.SetActive(true);
            i1.SetActive(false);
            i2.SetActive(false);
            i3.SetActive(false);
        }
        if (randNum == 5)
        {
            i4.SetActive(true);
            i1.SetActive(false);
            i2.SetActive(false);
            i3.SetActive(false);
        }

    }
}
