using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Keeps one music player alive across scene loads.
/// </summary>
public class MusicManager : MonoBehaviour
{
    public static MusicManager instance; // Singleton pattern
    public AudioSource audioSource;

    /// <summary>
    /// The first instance survives scene changes, and any later copy destroys itself, so only one
    /// track plays.
    /// </summary>
    void Awake()
    {
        // Check if instance already exists and is not this one
        if (instance == null)
        {
            instance = this;
            DontDestroyOnLoad(gameObject); // Prevent the object from being destroyed when loading new scenes
        }
        else
        {
            Destroy(gameObject); // Destroy duplicate instances
        }
    }

    void Start()
    {
        // Play the audio when the game starts
        audioSource.Play();
    }

    void OnEnable()
    {
        // Subscribe to the sceneLoaded event when the object is enabled
        SceneManager.sceneLoaded += OnSceneLoaded;
    }

    void OnDisable()
    {
        // Unsubscribe from the sceneLoaded event when the object is disabled
        SceneManager.sceneLoaded -= OnSceneLoaded;
    }

    // Called when a new scene is loaded
    private void OnSceneLoaded(Scene scene, LoadSceneMode mode)
    {
        // Play the audio when a new scene is loaded
        audioSource.Play();
    }
}
