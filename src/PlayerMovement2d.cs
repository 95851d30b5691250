/*
 * Moves the object left or right while a direction flag is set, and mirrors the direction into the
 * animator bools R and L. StartMovingRight, StartMovingLeft and StopMoving only set or clear the
 * flags, and Update moves the object from them each frame. Update also reloads speed from
 * PlayerPrefs every frame and uses 1 when the key is absent.
 */
using UnityEngine;
using UnityEngine.UI;

public class PlayerMovement2d : MonoBehaviour
{
    public Button moveRightButton;
    public Button moveLeftButton;

    private bool isMovingRight = false;
    private bool isMovingLeft = false;
     public float speed;
   
     private const string SpeedPrefsKey = "PlayerSpeed";
     public Animator animator;
  
    void Start()
    {

       
    }

    void Update()
    {
      // Check if the speed is stored in PlayerPrefs
        if (PlayerPrefs.HasKey(SpeedPrefsKey))
        {
            // Load the stored speed
            speed = PlayerPrefs.GetFloat(SpeedPrefsKey);
        }
        else
        {
            // Set the speed to 1 if no stored value is found
            speed = 1f;
        }
        
        if (isMovingRight)
        {
            MoveRight();
             animator.SetBool("R",true);
             animator.SetBool("L",false);
        }
        else if (isMovingLeft)
        {
              MoveLeft();
                 animator.SetBool("R",false);
                  animator.SetBool("L",true);
        }
    }

    void MoveRight()
    {
        // Because the step is scaled by Time.deltaTime, speed is in units per second: speed 2 at
        // 50 frames per second moves 0.04 units each frame.
        transform.Translate(Vector3.right * speed * Time.deltaTime);
    }

    void MoveLeft()
    {
        transform.Translate(Vector3.left * speed * Time.deltaTime);
    }

    public void StartMovingRight()
    {
        isMovingRight = true;
        isMovingLeft = false;
    }

    public void StartMovingLeft()
    {
        isMovingRight = false;
        isMovingLeft = true;
    }

    public void StopMoving()
    {
        isMovingRight = false;
        isMovingLeft = false;
        // Update leaves R and L untouched when neither flag is set, so this is the only place in
        // the class that clears both.
        animator.SetBool("R",false);
        animator.SetBool("L",false);
    }

       // Save the speed value when the game object is destroyed
    void OnDestroy()
    {
        PlayerPrefs.SetFloat(SpeedPrefsKey, speed);
        PlayerPrefs.Save();
    }
    
    public void Level2 (float newSpeed)
    {

        speed = newSpeed;

          // Storing the value is what keeps it, because Update replaces speed from this key on the
          // next frame.
          PlayerPrefs.SetFloat(SpeedPrefsKey, speed);


    }
}
