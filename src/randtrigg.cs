/*
 * Sets one of four animator triggers on img, chosen at random on each RandTrigg call.
 */
using UnityEngine;

public class randtrigg : MonoBehaviour
{
    public GameObject img;
    
    public string s1;
    public string s2;
    public string s3;
    public string s4;
    private int randNum;

    public void RandTrigg() {
        
       // The upper bound is exclusive, so randNum is 1 to 5. 1 to 3 fire s1 to s3, while 4 and 5
       // both fire s4, which makes s4 twice as likely as each of the others.
       randNum = UnityEngine.Random.Range(1, 6);
       
        if (randNum == 1)
        {
            img.GetComponent<Animator>().SetTrigger (s1);
        }
         
         if (randNum == 2)
        {
           img.GetComponent<Animator>().SetTrigger (s2);
        }

         if (randNum == 3)
        {
          img.GetComponent<Animator>().SetTrigger (s3);
        }

        if (randNum == 4)
        {
          img.GetComponent<Animator>().SetTrigger (s4);
        }

         if (randNum == 5)
        {
          img.GetComponent<Animator>().SetTrigger (s4);
        }
         if (randNum == 6)
        {
          img.GetComponent<Animator>().SetTrigger (s4);
        }
    }
}
