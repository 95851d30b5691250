/*
 * Plays the state named by name on theNPC's Animator once, when the object starts.
 */
using UnityEngine;

public class playanimat : MonoBehaviour
{
    public GameObject theNPC;
    public string name;
    void Start()
    {
        theNPC.GetComponent<Animator>().Play(name);
    }
}
