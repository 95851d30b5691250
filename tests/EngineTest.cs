using System;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

// The tests share the engine's static state, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Does the host's part that a scene and the Inspector do in Unity: each test starts from empty
/// PlayerPrefs and a fresh scene, makes its objects and runs frames.
/// </summary>
public abstract class EngineTest
{
    protected const float Step = 1f / 60f;

    protected EngineTest()
    {
        PlayerPrefs.DeleteAll();
        SceneManager.LoadScene("Test");
    }

    protected static T Add<T>(string name = null) where T : Component
    {
        return new GameObject(name ?? typeof(T).Name).AddComponent<T>();
    }

    /// <summary>An object with an Animator, for the scripts that play states on it.</summary>
    protected static Animator Animated(string name)
    {
        return Add<Animator>(name);
    }

    /// <summary>The number, from 1, of the only object shown; 0 unless exactly one is.</summary>
    protected static int Which(params GameObject[] objects)
    {
        int[] shown = Enumerable.Range(0, objects.Length).Where(i => objects[i].activeSelf).ToArray();
        return shown.Length == 1 ? shown[0] + 1 : 0;
    }

    protected static void Frames(int count)
    {
        for (int i = 0; i < count; i++)
            Engine.RunFrame(Step);
    }

    /// <summary>What the action writes to standard output.</summary>
    protected static string Output(Action action)
    {
        TextWriter console = Console.Out;
        StringWriter output = new StringWriter();
        Console.SetOut(output);
        try
        {
            action();
        }
        finally
        {
            Console.SetOut(console);
        }
        return output.ToString();
    }

    /// <summary>Sets a private [SerializeField] field, as the Inspector does.</summary>
    protected static void Inspector(object target, string field, object value)
    {
        target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(target, value);
    }
}
