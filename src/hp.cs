/*
 * Keeps a counter in coinCount that starts at 100 in Start and is shown in coinText, with nothing
 * saved between runs. Callers lower it with usecard, buyy or one of three random methods and raise
 * it with AddCoins. Update redraws the text every frame and, once the value is zero or below,
 * clamps it to 0, plays the "win" state on buy and sets the "win" trigger on a1.
 */
using UnityEngine;
using UnityEngine.UI;

public class hp : MonoBehaviour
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

        // This check runs every frame, so once the value reaches 0 the Play and SetTrigger calls
        // repeat on every later frame.
        if (coinCount <= 0)
        {

            coinCount = 0;
            UpdateCoinText();
            buy.GetComponent<Animator>().Play("win");
            a1.GetComponent<Animator>().SetTrigger("win");
        }
    }

    public void usecard(int coinsuse)
    {
        coinCount -= coinsuse;
        UpdateCoinText();
    }
    /// <summary>
    /// Spends only when the value covers the cost: 30 with a cost of 25 leaves 5 and plays the
    /// truee state, while 20 with a cost of 25 changes nothing.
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
    /// The integer Random.Range excludes its upper bound, so randNum is 1 to 4 here. Damage is 18,
    /// 16, 14 or 12.
    /// </summary>
    public void randomhpenemysabz()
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
    /// Uses the same 1 to 4 draw as randomhpenemysabz with heavier hits: 20, 18, 16 or 14.
    /// </summary>
    public void randomsabz2enemy()
    {
        randNum = Random.Range(1, 5);

        if (randNum == 1)
        {
            coinCount -= 20;
        }
        if (randNum == 2)
        {
            coinCount -= 18;
        }
        if (randNum == 3)
        {
            coinCount -= 16;
        }
        if (randNum == 4)
        {
            coinCount -= 14;
        }
        if (randNum == 5)
        {
            coinCount -= 17;
        }

        UpdateCoinText();
    }

    /// <summary>
    /// Draws 1 to 4 and takes 22, 19, 18 or 16.
    /// </summary>
    public void randomsabz3enemy()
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
