/*
 * Picks one of three objects at random when the component starts, and leaves it as the only one of
 * the three that is active.
 */
using UnityEngine;

public class randomtru : MonoBehaviour
{
    public GameObject i1, i2, i3;
    int randNum = 0;

    public void Start()
    {
        // The exclusive upper bound gives 1 to 3. Start runs once per component, so the choice
        // holds for the object's lifetime.
        randNum = Random.Range(1, 4);

        if (randNum == 1)
        {
            i1.SetActive(true);
            i2.SetActive(false);
            i3.SetActive(false);
        }

        if (randNum == 2)
        {
            i2.SetActive(true);
            i1.SetActive(false);
            i3.SetActive(false);
        }

        if (randNum == 3)
        {
            i3.SetActive(true);
            i1.SetActive(false);
            i2.SetActive(false);
        }
        if (randNum == 4)
        {
            i3.SetActive(true);
            i1.SetActive(false);
            i2.SetActive(false);
        }

    }
}
