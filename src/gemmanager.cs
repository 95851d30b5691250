/*
 * Keeps a gem count stored under the PlayerPrefs key "gemman" and shows it in coinText. Update
 * reloads the stored count every frame, so the saved value rather than the field decides what is
 * shown; each spending or adding method writes and saves the new count before refreshing the text.
 */
using UnityEngine;
using UnityEngine.UI;

public class gemmanager : MonoBehaviour
{

    public GameObject a1;

    public GameObject buy;

    public string truee;
    public string kahesh;
    public string afzayesh;

    public Text coinText;

    public int cost = 10;

    public int coinCount;
    private void Update()
    {
        coinCount = PlayerPrefs.GetInt("gemman", 0);
        UpdateCoinText();
    }

    public void usecard(int coinsuse)
    {
        coinCount -= coinsuse;
        PlayerPrefs.SetInt("gemman", coinCount);
        PlayerPrefs.Save();
        UpdateCoinText();
    }
    public void buyy(int coinsuse)
    {
        // Spends only when enough gems are held; with fewer, nothing changes and no animation
        // plays.
        if (coinCount >= coinsuse)
        {
            coinCount -= coinsuse;
            PlayerPrefs.SetInt("gemman", coinCount);
            buy.GetComponent<Animator>().Play(truee);
            PlayerPrefs.Save();
            UpdateCoinText();
        }
    }

    public void Addgem(int coinsToAdd)
    {
        coinCount += coinsToAdd;
        PlayerPrefs.SetInt("gemman", coinCount);
        PlayerPrefs.Save();
        UpdateCoinText();
    }

    private void UpdateCoinText()
    {
        coinText.text = coinCount.ToString();
    }
}
