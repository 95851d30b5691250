/*
 * Shows thisobject while a collider tagged "Player" is inside this object's 3D trigger, and hides
 * it again when that collider leaves.
 */
using UnityEngine;

public class showc : MonoBehaviour
{
    [SerializeField] private GameObject thisobject;

    private void OnTriggerEnter(Collider other) {
        if (other.CompareTag("Player")) {
            thisobject.SetActive(true);
        }
    }

    private void OnTriggerExit(Collider other) {
        if (other.CompareTag("Player")) {
            thisobject.SetActive(false);
        }
    }
}
