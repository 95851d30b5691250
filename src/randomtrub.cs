/*
 * On start, activates one of i1 to i4 at random and changes nothing else.
 */
using UnityEngine;

public class randomtrub : MonoBehaviour
{
    public GameObject i1;

    public GameObject i2;

    public GameObject i3;

    public GameObject i4;

    private int randNum;
    public void Start()
    {
        // Random.Range(0, 4) gives 0 to 3, and 0 picks i4, so each object has one chance in four.
        randNum = Random.Range(0, 4);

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
        if (randNum == 0)
        {
            i4.SetActive(true);
        }
    }
}
