// Plain stand-in for Unity, TextMeshPro and Mirror, with only what ServerListUI calls.
using System;

namespace UnityEngine
{
    public class MonoBehaviour { }

    public class HeaderAttribute : Attribute
    {
        public HeaderAttribute(string header) { }
    }

    public class GameObject
    {
        public bool activeSelf { get; private set; } = true;

        public void SetActive(bool value) => activeSelf = value;
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }
}

namespace UnityEngine.UI
{
    public class Button
    {
        public ButtonClickedEvent onClick = new ButtonClickedEvent();

        public class ButtonClickedEvent
        {
            Action listeners;

            public void AddListener(Action call) => listeners += call;

            public void Invoke() => listeners?.Invoke();
        }
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        /// <summary>
        /// Only prints the name; Unity would load the scene.
        /// </summary>
        public static void LoadScene(string sceneName) => Console.WriteLine("Loading scene " + sceneName);
    }
}

namespace TMPro
{
    public class TMP_Text
    {
        public string text;
    }
}

namespace Mirror
{
    public class NetworkManager
    {
        /// <summary>
        /// Set at startup here, whereas in Mirror it stays null until a NetworkManager awakes.
        /// </summary>
        public static NetworkManager singleton = new NetworkManager();
        public string networkAddress = "localhost";
    }
}
