/*
 * Turns on one of four objects, i1 to i4, and turns off the other three. Each of the three methods
 * picks the object at random with its own odds. Callers choose which method to run, none runs on
 * its own, and the choice is kept only in randNum.
 */
using UnityEngine;

public class randomsound : MonoBehaviour
{
    public GameObject i1;

    public GameObject i2;

    public GameObject i3;

    public GameObject i4;

    private int randNum;

    public void randsound()
    {
        // Random.Range(1, 7) gives 1 to 6: 1 and 6 pick i1, 4 and 5 pick i4, 2 picks i2 and 3
        // picks i3. That makes i1 and i4 each twice as likely as i2 or i3.
        randNum = Random.Range(1, 7);

        // Each branch sets all four objects, so exactly one is active afterwards whatever was
        // active before.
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
            i2.SetActive(false);
            i1.SetActive(false);
            i4.SetActive(false);
        }
        if (randNum == 4)
        {
            i4.SetActive(true);
            i2.SetActive(false);
            i3.SetActive(false);
            i1.SetActive(false);
        }
        if (randNum == 5)
        {
            i4.SetActive(true);
            i2.SetActive(false);
            i3.SetActive(false);
            i1.SetActive(false);
        }
        if (randNum == 6)
        {
            i1.SetActive(true);
            i2.SetActive(false);
            i3.SetActive(false);
            i4.SetActive(false);
        }
        if (randNum == 7)
        {
            i1.SetActive(true);
            i2.SetActive(false);
            i3.SetActive(false);
            i4.SetActive(false);
        }
        if (randNum == 0)
        {
            i4.SetActive(true);
            i2.SetActive(false);
            i3.SetActive(false);
            i1.SetActive(false);
        }
    }

    public void randsound2()
    {
        // Random.Range(1, 4) gives 1 to 3, so only i1, i2 or i3 can be picked, each with one
        // chance in three, and i4 is always turned off.
        randNum = Random.Range(1, 4);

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
            i2.SetActive(false);
            i1.SetActive(false);
            i4.SetActive(false);
        }
        if (randNum == 4)
        {
            i4.SetActive(true);
            i2.SetActive(false);
            i3.SetActive(false);
            i1.SetActive(false);
        }

        if (randNum == 0)
        {
            i4.SetActive(true);
            i2.SetActive(false);
            i3.SetActive(false);
            i1.SetActive(false);
        }
    }


    public void randsound3()
    {
        // Draws the same way as randsound2: 1 to 3, leaving i4 off.
        randNum = Random.Range(1, 4);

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
            i2.SetActive(false);
            i1.SetActive(false);
            i4.SetActive(false);
        }
        if (randNum == 4)
        {
            i4.SetActive(true);
            i2.SetActive(false);
            i3.SetActive(false);
            i1.SetActive(false);
        }

        if (randNum == 0)
        {
            i4.SetActive(true);
            i2.SetActive(false);
            i3.SetActive(false);
            i1.SetActive(false);
        }
    }
}
