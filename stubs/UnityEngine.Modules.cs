// A stand-in for the Unity engine.
using System;
using System.Collections.Generic;

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static Dictionary<string, Action> scenes = new();

        // A name not in the map throws, as in Unity.
        public static void LoadScene(string name)
        {
            GameObject.scene.ForEach(g => g.SetActive(false));
            GameObject.scene.Clear();
            scenes[name]();
            Array.ForEach(GameObject.scene.ToArray(), g => g.SendMessage("Start"));
        }
    }
}

namespace UnityEngine.UI
{
    public class Text : Component
    {
        public string text;
    }
}
