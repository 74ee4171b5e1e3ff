/*
 * Moves a car along its own right-hand axis by kinematic MovePosition steps, at a speed drawn once
 * at start between minSpeed and maxSpeed, which replaces the inspector speed.
 */
using UnityEngine;

public class CarController : MonoBehaviour
{
    public float speed = 1.0f;
    public float minSpeed = 8.0f;
    public float maxSpeed = 12.0f;
    private Rigidbody2D mybody;

    void Start()
    {
        mybody = GetComponent<Rigidbody2D>();
        speed = Random.Range(minSpeed, maxSpeed);
    }

    void FixedUpdate()
    {
        Vector2 forward = new Vector2(transform.right.x, transform.right.y);
        mybody.MovePosition(mybody.position + forward * Time.fixedDeltaTime * speed);
    }
}
