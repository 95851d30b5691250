/*
 * Shows one object, picked at random on each RandSafi call, and hides the other three.
 */
using UnityEngine;

public class randomvoidb : MonoBehaviour
{
    public GameObject i1;
    public GameObject i2;
    public GameObject i3;
    public GameObject i4;
    
    
    private int randNum;

    public void RandSafi() {
        
       // The int overload of Range excludes the upper bound, so randNum is 1 to 4. 1 shows i1, 2
       // shows i2, and both 3 and 4 show i3, so i3 comes up half the time.
       randNum = UnityEngine.Random.Range(1, 5);
       
        if (randNum == 1)
        {
            // Each branch both activates its object and deactivates the other three, so the result
            // does not depend on what was visible before the call.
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
          i3.SetActive(true);
            i1.SetActive(false);
            i2.SetActive(false);
            i4.SetActive(false); 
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
