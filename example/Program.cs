// Plays the Unity player's part: builds SampleScene and runs frames.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public static class Program
{
    static Transform frog;
    static Text score;

    public static void Main(string[] args)
    {
        SceneManager.scenes["SampleScene"] = SampleScene;
        SceneManager.LoadScene("SampleScene");
        // Each argument is one frame, and the line that Frame returns for it is printed.
        Array.ForEach(args, keys => Console.WriteLine(Frame(keys)));
    }

    // U, D, R, L press those arrows.
    public static string Frame(string keys)
    {
        // A character outside "UDRL" gives IndexOf -1, a KeyCode that matches no arrow, so "."
        // stands for a frame with no key pressed, while "LD" gives {LeftArrow, DownArrow}.
        Input.keys = keys.Select(k => (KeyCode)"UDRL".IndexOf(k)).ToHashSet();
        Send("FixedUpdate");
        Send("Update");
        // Time advances only after both messages are sent, so handlers in the first frame see 0.
        Time.time += Time.fixedDeltaTime;
        var cars = GameObject.scene.Where(g => g.tag == "Car" && g.activeSelf).Select(g => $" {g.transform.position.x:0.0}");
        return $"{Time.time:0.0} ({frog.position.x}, {frog.position.y}) {score.text}" + string.Concat(cars);
    }

    /// <summary>
    /// The scene is copied to an array first so that handlers can add objects, such as spawned
    /// cars, without breaking the loop; the new objects get no message until the next call.
    /// </summary>
    static void Send(string method) => Array.ForEach(GameObject.scene.ToArray(), g => { if (g.activeSelf) g.SendMessage(method); });

    static GameObject Put(float x, float y, string tag = null) => new() { tag = tag, transform = new() { position = new(x, y, 0) } };

    static GameObject With<T>(this GameObject g, Action<T> set = null) where T : Component, new()
    {
        (set ?? delegate { })(g.AddComponent<T>());
        return g;
    }

    static void SampleScene()
    {
        frog = Put(0, 0, "Player").With<Rigidbody2D>().With<Collider2D>().With<FrogController>().transform;
        Put(0, 2).With<Collider2D>().With<Text>(t => (score = t).text = "0").With<GoalScript>(s => s.scoreText = score);
        var car = Put(0, 0, "Car").With<Rigidbody2D>().With<Collider2D>().With<CarController>();
        // Once it is taken out of the scene, the car gets no messages and is not printed, but it
        // stays as the template for the spawner.
        GameObject.scene.Remove(car);
        Put(10, 1).With<SpawnerScript>(s => s.carPrefab = car).transform.rotation = 180;
        Put(-11, 1).With<Collider2D>().With<Collector>();
    }
}
