using System;
using System.IO;
using UnityEngine;
using Xunit;

// The engine stand-in's state is static, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Does the host's part: makes objects as a scene would and sends Unity's messages.
static class Scene
{
    public static T Make<T>(string name) where T : Component, new()
    {
        return new GameObject(name).AddComponent<T>();
    }

    // Awake and OnEnable for each object, then Start for each, as when a scene loads.
    public static void Load(params GameObject[] objects)
    {
        foreach (GameObject obj in objects)
        {
            obj.SendMessage("Awake");
            obj.SendMessage("OnEnable");
        }
        foreach (GameObject obj in objects)
            obj.SendMessage("Start");
    }

    public static void Frame(params GameObject[] objects)
    {
        foreach (GameObject obj in objects)
            obj.SendMessage("Update");
    }

    public static string Output(Action action)
    {
        TextWriter console = Console.Out;
        var output = new StringWriter();
        Console.SetOut(output);
        action();
        Console.SetOut(console);
        return output.ToString();
    }
}
