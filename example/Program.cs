// The start: plays the Unity engine's part through the stand-in in stubs/. It loads each scene's
// script, feeds it the clicks typed on standard input and prints what was drawn.
using System;
using System.Collections.Generic;
using UnityEngine;

public static class Program
{
    /// <summary>
    /// Each factory attaches its scene's script to a fresh object; menu_scene first adds an
    /// AudioSource beside it. Unlisted names throw in Load.
    /// </summary>
    static readonly Dictionary<string, Func<GameObject, MonoBehaviour>> scenes = new Dictionary<string, Func<GameObject, MonoBehaviour>>
    {
        ["menu_scene"] = go => { go.AddComponent<AudioSource>(); return go.AddComponent<Menu>(); },
        ["sel_scene"] = go => go.AddComponent<selMenu>(),
        ["test0"] = go => go.AddComponent<return_menu>(),
        ["test"] = go => go.AddComponent<return_menu>(),
    };
    static string scene;
    static MonoBehaviour script;

    public static void Load(string name)
    {
        scene = name;
        script = scenes[name](new GameObject());
        Call("Start");
    }

    /// <summary>
    /// Finds a public parameterless method by name; a script without it is skipped.
    /// </summary>
    static void Call(string method) => script.GetType().GetMethod(method)?.Invoke(script, null);

    /// <summary>
    /// Window functions run after OnGUI, see the same click, and are then dropped so none repeats.
    /// </summary>
    static void Pass(string click)
    {
        GUI.click = click;
        GUI.drawn.Clear();
        Call("OnGUI");
        foreach (var (id, func) in GUI.windows) func(id);
        GUI.windows.Clear();
    }

    public static string Frame(string click)
    {
        Pass(click);
        if (Application.levelToLoad != null)
        {
            Load(Application.levelToLoad);
            Application.levelToLoad = null;
        }
        // A click-free pass draws the scene as it now stands: clicking Start in menu_scene returns
        // "sel_scene: ...".
        Pass(null);
        return scene + ": " + string.Join(" ", GUI.drawn);
    }

    public static void Main()
    {
        Load("menu_scene");
        string line;
        // Ends at end of input or once a script calls Application.Quit.
        while (!Application.quit && (line = Console.ReadLine()) != null)
            Console.WriteLine(Frame(line));
    }
}
