/*
 * Fires animator triggers on theNPC's Animator: g sets the trigger named in name, and r sets the
 * one named in name2.
 */
using UnityEngine;

public class playtrigger : MonoBehaviour
{
    public GameObject theNPC;
    
    public string name;
    public string name2;
    


    public void g()
    {
       theNPC.GetComponent<Animator>().SetTrigger (name);
    }

      public void r()
    {
       theNPC.GetComponent<Animator>().SetTrigger (name2);
    }
    
   
}
