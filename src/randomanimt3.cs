/*
 * Plays one of three animator states on img, chosen at random on each BackRanddd call.
 */
using UnityEngine;

public class randomanimt3 : MonoBehaviour
{
    public GameObject img;
    
    public string s1;
    public string s2;
    public string s3;
    private int randNum;

    public void BackRanddd() {
        
       // The int overload of Range excludes the upper bound, so randNum is 1 to 6. 1 plays s1, 2
       // plays s2, and 3 through 6 all play s3, which gives s3 a 4 in 6 chance.
       randNum = UnityEngine.Random.Range(1, 7);
       
        if (randNum == 1)
        {
            img.GetComponent<Animator>().Play(s1);
        }
         
         if (randNum == 2)
        {
           img.GetComponent<Animator>().Play(s2);
        }

         if (randNum == 3)
        {
          img.GetComponent<Animator>().Play(s3);
        }

         if (randNum == 4)
        {
          img.GetComponent<Animator>().Play(s3);
        }
 
 if (randNum == 5)
        {
          img.GetComponent<Animator>().Play(s3);
        }
 if (randNum == 6)
        {
          img.GetComponent<Animator>().Play(s3);
        }
 if (randNum == 7)
        {
          img.GetComponent<Animator>().Play(s3);
        }

    }
}
