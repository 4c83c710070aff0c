// A plain stand-in for the Unity engine: it renders nothing. Each control a script draws is
// recorded as text in GUI.drawn, and the control named by GUI.click is the one pressed.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public record struct Rect(float x, float y, float width, float height);
    public class Texture2D {}
    public class GUISkin {}
    public class GUILayoutOption {}

    public class GameObject
    {
        readonly List<Component> components = new List<Component>();

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
    }

    public class Component
    {
        public GameObject gameObject;
        public T GetComponent<T>() => gameObject.GetComponent<T>();
    }

    public class MonoBehaviour : Component {}

    // Stands in for the speaker: a line when the music starts and one when it stops.
    public class AudioSource : Component
    {
        public bool isPlaying { get; private set; }
        public void Play() { isPlaying = true; Console.WriteLine("(music plays)"); }
        public void Stop() { isPlaying = false; Console.WriteLine("(music stops)"); }
    }

    public static class Screen
    {
        public static int width = 1024, height = 768;
    }

    public static class Application
    {
        public static string levelToLoad;    // loaded by the host after the frame
        public static bool quit;
        public static void LoadLevel(string name) { levelToLoad = name; }
        public static void Quit() { quit = true; }
    }

    public static class GUI
    {
        public delegate void WindowFunction(int id);
        public static GUISkin skin;
        public static string click;
        public static List<string> drawn = new List<string>();
        // Window contents the host runs after OnGUI returns, as the engine does.
        public static List<(int id, WindowFunction func)> windows = new List<(int, WindowFunction)>();

        internal static bool Control(string name)
        {
            drawn.Add("[" + name + "]");
            return name == click;
        }

        public static bool Button(Rect position, string text, string style = null) => Control(text == "" ? style : text);
        public static void DrawTexture(Rect position, Texture2D image) {}
        public static void DragWindow(Rect position) {}
    }

    public static class GUILayout
    {
        public static void BeginHorizontal() {}
        public static void EndHorizontal() {}
        public static void Label(string text, params GUILayoutOption[] options) { GUI.drawn.Add(text); }
        public static GUILayoutOption Width(float width) => new GUILayoutOption();
        public static bool Button(string text, params GUILayoutOption[] options) => GUI.Control(text);

        public static Rect Window(int id, Rect position, GUI.WindowFunction func, string text)
        {
            GUI.drawn.Add(text);
            GUI.windows.Add((id, func));
            return position;
        }
    }
}
