/*
 * Steps the frog one world unit per arrow-key press by writing the Rigidbody2D position directly,
 * and reloads SampleScene when a Car-tagged object touches it.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class FrogController : MonoBehaviour
{
    private Rigidbody2D mybody;
    // Start is called before the first frame update
    void Start()
    {
        mybody = GetComponent<Rigidbody2D>();
    }

    // Update is called once per frame
    void Update()
    {
        // Each key is tested separately, so two arrows pressed in the same frame add both steps
        // and move diagonally.
        if(Input.GetKeyDown(KeyCode.RightArrow))
        {
            mybody.position += Vector2.right;
        }
        if (Input.GetKeyDown(KeyCode.LeftArrow))
        {
            mybody.position += Vector2.left;
        }
        if (Input.GetKeyDown(KeyCode.UpArrow))
        {
            mybody.position += Vector2.up;
        }
        if (Input.GetKeyDown(KeyCode.DownArrow))
        {
            mybody.position += Vector2.down;
        }

    }

    private void OnTriggerEnter2D(Collider2D collision)
    {
        if(collision.gameObject.tag == "Car")
        {
            SceneManager.LoadScene("SampleScene");
        }
    }
}
