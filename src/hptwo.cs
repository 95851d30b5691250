/*
 * Keeps the same kind of counter as hp, starting at 100 and redrawn every frame; on reaching zero
 * it only clamps the value to 0 and plays the "wintwo" state on a1. usehpTWO subtracts without a
 * check, buyy subtracts only when the value covers the cost, AddCoins adds, and four random
 * methods subtract a drawn amount.
 */
using UnityEngine;
using UnityEngine.UI;

public class hptwo : MonoBehaviour
{
    public GameObject a1;
    public GameObject buy;

    public string truee;
    public string kahesh;
    public string afzayesh;

    public Text coinText;
    public int cost = 10;

    private int coinCount;

    private int randNum;

    void Start()
    {
        coinCount = 100;
        UpdateCoinText();
    }
    private void Update()
    {
        UpdateCoinText();

        // This runs every frame, so once the value is 0 the "wintwo" Play call repeats on every
        // later frame.
        if (coinCount <= 0)
        {

            coinCount = 0;
            UpdateCoinText();
            a1.GetComponent<Animator>().Play("wintwo");
        }
    }

    public void usehpTWO(int coinsuse)
    {
        coinCount -= coinsuse;
        UpdateCoinText();
    }
    /// <summary>
    /// With 40 and a cost of 15 the value drops to 25 and the truee state plays; with 10 and a cost
    /// of 15 nothing happens.
    /// </summary>
    public void buyy(int coinsuse)
    {
        if (coinCount >= coinsuse)
        {
            coinCount -= coinsuse;
            buy.GetComponent<Animator>().Play(truee);
            UpdateCoinText();
        }
    }
    /// <summary>
    /// Random.Range(1, 6) draws a value from 1 to 5.
    /// </summary>
    public void randomdamgesabzTwo()
    {
        randNum = Random.Range(1, 6);

        if (randNum == 1)
        {
            coinCount -= 7;
        }
        if (randNum == 2)
        {
            coinCount -= 11;
        }
        if (randNum == 3)
        {
            coinCount -= 3;
        }
        if (randNum == 4)
        {
            coinCount -= 16;
        }
        if (randNum == 5)
        {
            coinCount -= 6;
        }
        else
        {
            coinCount -= 2;
        }

        UpdateCoinText();
    }
    /// <summary>
    /// Also draws from 1 to 5.
    /// </summary>
    public void randomsabz2Two()
    {
        randNum = Random.Range(1, 6);

        if (randNum == 1)
        {
            coinCount -= 9;
        }
        if (randNum == 2)
        {
            coinCount -= 14;
        }
        if (randNum == 3)
        {
            coinCount -= 7;
        }
        if (randNum == 4)
        {
            coinCount -= 17;
        }
        if (randNum == 5)
        {
            coinCount -= 9;
        }
        else
        {
            coinCount -= 3;
        }

        UpdateCoinText();
    }

    /// <summary>
    /// Draws 1 to 4 and takes 18, 16, 14 or 12, the same table as hp.randomhpenemysabz.
    /// </summary>
    public void randomhpTwo()
    {
        randNum = Random.Range(1, 5);

        if (randNum == 1)
        {
            coinCount -= 18;
        }
        if (randNum == 2)
        {
            coinCount -= 16;
        }
        if (randNum == 3)
        {
            coinCount -= 14;
        }
        if (randNum == 4)
        {
            coinCount -= 12;
        }
        if (randNum == 5)
        {
            coinCount -= 15;
        }

        UpdateCoinText();
    }

    /// <summary>
    /// Draws 1 to 4 and takes 22, 19, 18 or 16, matching hp.randomsabz3enemy.
    /// </summary>
    public void randomsabz3Two()
    {
        randNum = Random.Range(1, 5);

        if (randNum == 1)
        {
            coinCount -= 22;
        }
        if (randNum == 2)
        {
            coinCount -= 19;
        }
        if (randNum == 3)
        {
            coinCount -= 18;
        }
        if (randNum == 4)
        {
            coinCount -= 16;
        }
        if (randNum == 5)
        {
            coinCount -= 18;
        }

        UpdateCoinText();
    }

    public void AddCoins(int coinsToAdd)
    {
        coinCount += coinsToAdd;
        UpdateCoinText();
    }

    private void UpdateCoinText()
    {
        coinText.text = coinCount.ToString();
    }
}
