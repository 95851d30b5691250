/*
 * Keeps a counter saved under the "angry" PlayerPrefs key. Start loads it, and every frame the
 * count is shown, card1 or card1b is enabled, and at 10 or more the Animator state named by play
 * is played on an. usecard and AddCoins change the counter and save it immediately.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class angry : MonoBehaviour

{
    public int cost = 10;
    public GameObject card1;
    public GameObject card1b;
    public GameObject an;
    public bool af;
    public string play;

    public Text coinText;
    public int coinCount;
    void Start()
    {
        // If the key is missing, the Inspector value of coinCount becomes the starting count.
        coinCount = PlayerPrefs.GetInt("angry", coinCount);
        PlayerPrefs.Save();
        UpdateCoinText();
       
       
    }

    void Update()
    {
        UpdateCoinText();
       
        // The threshold here is the literal 10: 10 or more shows card1, and anything lower,
        // including negatives, shows card1b.
        if (coinCount >= 10)
        {
            card1.SetActive(true);
            card1b.SetActive(false);
        }

        else if (coinCount < 10)
        {
            card1.SetActive(false);
            card1b.SetActive(true);
        }
        if (coinCount >= 10)

        {
            an.GetComponent<Animator>().Play(play);

        }

    }
    public void usecard(int coinsuse)
    {
        // No lower bound is applied, so the count can go negative.
        coinCount -= coinsuse;
        PlayerPrefs.SetInt("angry", coinCount);
        PlayerPrefs.Save();

        UpdateCoinText();
    }

    public void AddCoins(int coinsToAdd)
    {
        coinCount += coinsToAdd;
        PlayerPrefs.SetInt("angry", coinCount);
        PlayerPrefs.Save();

        UpdateCoinText();
    }
    private void UpdateCoinText()
    {
        coinText.text = coinCount.ToString();
    }

}
