/*
 * Awards 100 points when the Player-tagged object enters this trigger, returns it to its starting
 * position and shows the new total in scoreText.
 */
using UnityEngine;
using UnityEngine.UI;

public class GoalScript : MonoBehaviour
{
    private GameObject player;
    private Vector3 playerInitialPos;
    public Text scoreText;
    public int score = 0;
    // Start is called before the first frame update
    void Start()
    {
        player = GameObject.FindGameObjectWithTag("Player");
        // Stored once at start, so every goal sends the player back to the same spot.
        playerInitialPos = player.transform.position;
    }

    private void OnTriggerEnter2D(Collider2D collision)
    {
        if (collision.gameObject.tag == "Player")
        {
            collision.gameObject.transform.position = playerInitialPos;
            score += 100;
            scoreText.text = score.ToString();
        }
    }
}
