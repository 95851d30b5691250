/*
 * Activates one randomly chosen object when RandLevel is called; it never deactivates any, so
 * repeated calls can leave several active.
 */
using UnityEngine;

public class randomlevellod : MonoBehaviour
{
    public GameObject i1;

    public GameObject i2;

    public GameObject i3;

    public GameObject i4;

    public GameObject i5;

    public GameObject i6;

    private int randNum;
    public void RandLevel()
    {
        // The draw is 1 to 5, picking i1 to i5 with equal odds.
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
            i6.SetActive(true);
        }
        if (randNum == 0)
        {
            i1.SetActive(true);
        }
    }
}
