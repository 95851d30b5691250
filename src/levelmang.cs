using UnityEngine;
using TMPro;

/// <summary>
/// Tracks experience and level up to maxLevel, persisting both in PlayerPrefs.
/// </summary>
public class levelmang : MonoBehaviour
{
    public int experiencePerLevel = 200;
    public int startingLevel = 1;
    public int startingExperience;
    public int currentLevel;
    public int currentExperience;

    public TextMeshProUGUI xpText;
    public TextMeshProUGUI levelText;
    public TextMeshProUGUI levelUpText;
    private int maxLevel = 490;
    public GameObject theNPC;
    public GameObject teravel;

    void Start()
    {
        // Load the current XP from PlayerPrefs, if available, otherwise use the specified starting XP
        currentExperience = PlayerPrefs.GetInt("Experiencees", startingExperience);
         // Load the current level from PlayerPrefs, if available, otherwise use the specified starting level
        currentLevel = PlayerPrefs.GetInt("Level", startingLevel);
        UpdateText();
    }

    public void AddExperience(int amount)
    {
        currentExperience += amount;

        // Check for level-ups
        while (currentExperience >= experiencePerLevel && currentLevel < maxLevel)
        {
            // If experiencePerLevel is zero or less the loop only ends at maxLevel.
            LevelUp();
        }

        // Save the updated XP to PlayerPrefs
        PlayerPrefs.SetInt("Experiencees", currentExperience);
        PlayerPrefs.Save(); // Save the changes immediately

        UpdateText();
    }

    void LevelUp()
    {
        if (currentLevel >= maxLevel)
        {
            // Level is already at the max, don't increment further
            return;
        }
        currentLevel++;
        currentExperience -= experiencePerLevel;
          // Save the updated level and XP to PlayerPrefs when leveling up
        PlayerPrefs.SetInt("Level", currentLevel);
        PlayerPrefs.SetInt("Experiencees", currentExperience);
        PlayerPrefs.Save();

        if (levelUpText != null)
        {
            levelUpText.text = currentLevel.ToString();
            levelUpText.gameObject.SetActive(true);
              // theNPC must have an Animator; this only runs when levelUpText is assigned.
              theNPC.GetComponent<Animator>().Play("Lev");
        }

        UpdateText();
    }

    void UpdateText()
    {
        if (xpText != null)
        {
            // Leading space is part of the displayed text.
            xpText.text = " " + currentExperience;
        }

        if (levelText != null)
        {
            levelText.text = currentLevel.ToString();
        }
    }
    public void req()
    
    {
      // Plays "tera" from level 10 upward and "requ" below it; teravel needs an Animator.
      if (currentLevel >= 10)
        {
            teravel.GetComponent<Animator>().Play("tera");
        }
        else
       
        {
            teravel.GetComponent<Animator>().Play("requ");
        }

    }
}
