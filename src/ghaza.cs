using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Drains health each frame, clamps it to 0..100, mirrors it to healthText and shows theNPC while
/// health is at or below 15.
/// </summary>
public class ghaza : MonoBehaviour
{
    public float health = 100f;
    public Text healthText;
    private float hungerThreshold = 5f; // Updated hunger threshold
    public float hungerIncreaseAmount = 20f; // Adjustable hunger increase amount
    
    private string playerHealthKey = "PlayerHealthb";
    private float sliderValue; // Declare the slider value

    public float masraf;
    public GameObject theNPC;

    void Start()
    {
        // Load slider value when the game starts

            LoadSliderValue();
          // Update the health UI initially
          UpdateHealthUI();
    }

    void Update()
    {
        // Save slider value to PlayerPrefs
        PlayerPrefs.SetFloat("SliderValue", sliderValue);
           // Deduct health over time based on the adjustable deduct rate
        health -= Time.deltaTime * masraf;
        
        // Ensure health doesn't go below 0
        health = Mathf.Clamp(health, 0f, 100f); 
        UpdateHealthUI();

        // Check for hunger
        if (health <= 15f)
        {
            theNPC.SetActive(true);
            
        }
          else
        {
            theNPC.SetActive(false);
        }
        
      
    }

    // Call this method when the player gains health (e.g., picks up food)
    public void IncreaseHealth(float amount)
    {

        // No upper limit here; Update clamps it on the next frame.
        health += amount;
    }

    void OnDestroy()
    {
        // Save slider value when the game is destroyed (or exited)
        SaveSliderValue();
        // Health is written here but never flushed with PlayerPrefs.Save in this class.
        PlayerPrefs.SetFloat(playerHealthKey, health);
    }


    private void UpdateHealthUI()
    {
        // "F0" rounds to a whole number, so 14.6 shows as 15 while theNPC is already showing.
        healthText.text = health.ToString("F0"); // Display health as an integer
    }

    private void LoadSliderValue()
    {
        // Load player health from PlayerPrefs if available
           if (PlayerPrefs.HasKey(playerHealthKey))
        {
            // A saved value overrides the inspector value of health.
            health = PlayerPrefs.GetFloat(playerHealthKey);
        }
        if (PlayerPrefs.HasKey("SliderValue"))
        {
            sliderValue = PlayerPrefs.GetFloat("SliderValue");
        }
        else
        {
            // Set a default value if no saved value exists
            sliderValue = 1f;
        }
    }

    private void SaveSliderValue()
    {
        // Save the current slider value to PlayerPrefs
        PlayerPrefs.SetFloat("SliderValue", sliderValue);
    }
}
