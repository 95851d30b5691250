/*
 * Shows a counter saved under the "pass" PlayerPrefs key. Every frame Update reloads it, so
 * changes saved by any component appear at once. It enables a2 at 5 or more and a1 below that.
 * usecard and AddCoins change the value and save it.
 */
using UnityEngine;

using UnityEngine.SceneManagement;

using UnityEngine.UI;



public class battlepass : MonoBehaviour

{
    public int cost = 5;
    public GameObject a1;
    public GameObject a2;
    public string kahesh;
    public string afzayesh;



    public Text coinText;

    public int coinCount;



    void Update()
    {

        // Reloading each frame overwrites any in-memory value that was not saved.
        coinCount = PlayerPrefs.GetInt("pass", 0);


        UpdateCoinText();





        if (coinCount >= 5)

        {

            a2.SetActive(true);

            a1.SetActive(false);

        }

        else if (coinCount < 5)

        {

            a1.SetActive(true);

            a2.SetActive(false);

        }
    }
    public void usecard(int coinsuse)

    {

        // The value is saved right away, otherwise the next Update reload would undo the change.
        coinCount -= coinsuse;

        PlayerPrefs.SetInt("pass", coinCount);

        PlayerPrefs.Save();

        UpdateCoinText();

    }



    public void AddCoins(int coinsToAdd)

    {

        coinCount += coinsToAdd;

        PlayerPrefs.SetInt("pass", coinCount);

        PlayerPrefs.Save();

        UpdateCoinText();

    }



    private void UpdateCoinText()

    {

        coinText.text = coinCount.ToString();

    }

}
