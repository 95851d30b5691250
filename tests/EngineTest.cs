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

    protected static GameObject Shown(string name)
    {
        return new GameObject(name);
    }

    protected static void Frames(int count)
    {
        for (int i = 0; i < count; i++)
            Engine.RunFrame(Step);
    }

    /// <summary>Sets a private [SerializeField] field, as the Inspector does.</summary>
    protected static void Inspector(object target, string field, object value)
    {
        target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(target, value);
    }
}
