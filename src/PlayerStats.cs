/*
 * Tracks player experience and level and saves both in PlayerPrefs under "Experience" and "Level".
 * Start loads the saved values, and AddExperience adds points and then calls LevelUp repeatedly.
 * Each level-up costs experiencePerLevel points, saves, shows levelUpText and plays "Lev" on
 * theNPC's Animator. The req method picks a teravel animation based on whether the level is at
 * least 10.
 */
using UnityEngine;

using TMPro;



public class PlayerStats : MonoBehaviour

{

    public int startingExperience = 0;

    public int currentLevel;

    public int currentExperience;

    /// <summary>
    /// Hard cap on levels. Once it is reached, the experience total keeps growing instead of
    /// converting into levels.
    /// </summary>
    private int maxLevel = 490;



    public int experiencePerLevel = 100;

    public int startingLevel = 1;



    public TextMeshProUGUI xpText;

    public TextMeshProUGUI levelText;

    public TextMeshProUGUI levelUpText;
    public GameObject theNPC;
    public GameObject teravel;

    private void Start()

    {

        currentExperience = PlayerPrefs.GetInt("Experience", startingExperience);

        currentLevel = PlayerPrefs.GetInt("Level", startingLevel);



        UpdateText();

    }



    public void AddExperience(int amount)

    {

        currentExperience += amount;



        // Converts surplus experience into as many levels as it covers. For example, level 1 with
        // 50 XP plus 260 gives 310, then three level-ups leave level 4 with 10 XP.
        while (currentExperience >= experiencePerLevel && currentLevel < maxLevel)

        { 
            LevelUp();

        }



        // Saved again here because the while loop may not run at all, for example when amount is
        // below the threshold.
        PlayerPrefs.SetInt("Experience", currentExperience);

        PlayerPrefs.Save();



        UpdateText();

    }



    private void LevelUp()

    {

        if (currentLevel >= maxLevel)

        {

            return;

        }



        currentLevel++;

        // The remainder carries over to the next level, so the value stays below
        // experiencePerLevel unless the cap stops the loop.
        currentExperience -= experiencePerLevel;



        PlayerPrefs.SetInt("Level", currentLevel);

        PlayerPrefs.SetInt("Experience", currentExperience);

        PlayerPrefs.Save();



        if (levelUpText != null)

        {
            levelUpText.text = ""+currentLevel;

            levelUpText.gameObject.SetActive(true);
            // This runs only when levelUpText is assigned, but it assumes theNPC has an Animator.
            theNPC.GetComponent<Animator>().Play("Lev");
        }

        
        UpdateText();

    }



    private void UpdateText()

    {

        if (xpText != null)

        {

            xpText.text = " " + currentExperience.ToString();

        }



        if (levelText != null)

        {

            levelText.text = "" + currentLevel;

        }

    }
    public void req()
    {
        // The threshold 10 is compared against currentLevel: "tera" plays at level 10 or higher,
        // and "requ" plays otherwise.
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
