/*
 * Hides each Car-tagged object entering its trigger by reparenting it under this object and
 * deactivating it.
 */
using UnityEngine;

public class Collector : MonoBehaviour
{
    private void OnTriggerEnter2D(Collider2D collision)
    {
        if(collision.gameObject.tag == "Car")
        {
            collision.gameObject.transform.parent = transform;
            collision.gameObject.SetActive(false);
        }
    }
}
