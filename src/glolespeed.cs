/*
 * Moves the object right at speed units per second and destroys it after three seconds.
 */
using UnityEngine;

public class glolespeed : MonoBehaviour
{
    public float speed = 10f;

    void Update()
    {
        transform.Translate(Vector2.right * speed * Time.deltaTime);
        Destroy(gameObject, 3);
    }
}
