/*
 * Moves a player from on-screen controls: each button handler sets one flag field, and the frame
 * loops act on those flags. A handler only turns its flag on, and nothing() clears all six at
 * once. FixedUpdate sets the rigidbody velocity from the walk flags, while Update turns the player
 * transform and pitches the camera transform.
 */
using UnityEngine;

public class playerMovementMobile : MonoBehaviour
{
    public Rigidbody playerRigid;
    public Transform playerTransform;
    public Transform camTransform;

    /// <summary>
    /// movementSpeed is scaled by the fixed timestep in FixedUpdate; the two rotation speeds are
    /// degrees added on every rendered frame.
    /// </summary>
    public float movementSpeed;
    public float camRotSpeed;
    public float playerRotSpeed;
    public int camRotClamp;

    public bool walkf;
    public bool walkb;
    public bool protl;
    public bool protr;
    public bool lookup;
    public bool lookdwn;

    public void walkFoward()
    {
        walkf = true;
    }
    public void walkBackward()
    {
        walkb = true;
    }
    public void playerRotL()
    {
        protl = true;
    }
    public void playerRotR()
    {
        protr = true;
    }
    public void camLookUp()
    {
        lookup = true;
    }
    public void camLookDown()
    {
        lookdwn = true;
    }
    /// <summary>
    /// Clears every flag, so a single release stops all walking, turning and looking, even if
    /// another control is still held.
    /// </summary>
    public void nothing()
    {
        walkf = false;
        walkb = false;
        protl = false;
        protr = false;
        lookdwn = false;
        lookup = false;
    }









    void FixedUpdate()
    {

        if (walkf)
        {
            // Velocity is replaced, not added, so if both walk flags are set the backward
            // assignment runs last and wins. Inside FixedUpdate, Time.deltaTime is the fixed step:
            // a speed of 500 with a 0.02 s step gives 10 units per second. When neither flag is
            // set, the velocity is left as it was.
            playerRigid.velocity = transform.forward * movementSpeed * Time.deltaTime;
        }
        if (walkb)
        {
            playerRigid.velocity = -transform.forward * movementSpeed * Time.deltaTime;
        }
    }
    void Update()
    {
        // Rotation steps are per frame and are not scaled by time, so the turn rate follows the
        // frame rate.
        if (protl)
        {
            playerTransform.Rotate(0, -playerRotSpeed, 0);
        }
        if (protr)
        {
            playerTransform.Rotate(0, playerRotSpeed, 0);
        }
        // The stop test checks the camera's local rotation for equality with the clamp angle,
        // within Unity's small quaternion tolerance. Rotation therefore halts only when stepping
        // lands on that angle: a clamp of 30 with a speed of 10, starting level, stops after three
        // frames.
        if (lookup && camTransform.localRotation != Quaternion.Euler(-camRotClamp, 0, 0))
        {
            camTransform.Rotate(-camRotSpeed, 0, 0);
        }
        if (lookdwn && camTransform.localRotation != Quaternion.Euler(camRotClamp, 0, 0))
        {
            camTransform.Rotate(camRotSpeed, 0, 0);
        }
    }
}
