/*
 * Sets the Animator trigger named by name on theNPC every frame.
 */
using UnityEngine;

public class plauupdate : MonoBehaviour
{

    public GameObject theNPC;
    public string name;

    void Update()
    {
        theNPC.GetComponent<Animator>().SetTrigger(name);
    }
}
