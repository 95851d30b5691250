using UnityEngine;
using UnityEngine.UI;

using UnityEngine.SceneManagement;

/// <summary>
/// Manages a counter saved under "gemmb". Start adds 8 to the Inspector value and saves it. Update
/// reloads the counter each frame and sets three card/blocked-card pairs and the taslim object from
/// fixed thresholds. usecard and AddCoins adjust the counter and save it.
/// </summary>
public class gem : MonoBehaviour

{
    public int cost = 10;

    public GameObject card1;
    public GameObject card2;
    public GameObject card3;
    public GameObject taslim;

    public GameObject card1b;
    public GameObject card2b;
    public GameObject card3b;

    public string kahesh;
    public string afzayesh;

    public Text coinText;

    public int coinCount;


    void Start()
    {
        // The Inspector value plus 8 overwrites whatever was stored before. For example, an
        // Inspector value of 0 stores 8 on every scene start.
        coinCount += 8;
        PlayerPrefs.SetInt("gemmb", coinCount);
        PlayerPrefs.Save();
        UpdateCoinText();

    }

    void Update()
    {
        coinCount = PlayerPrefs.GetInt("gemmb", 0);

        UpdateCoinText();

        // card1 only needs 2 or more, while card2 and card3 need 3 or more. At 2, card1 is on and
        // the other two show their blocked versions.
        if (coinCount >= 2)

        {

            card1.SetActive(true);
            card1b.SetActive(false);



        }
        else if (coinCount < 2)

        {

            card1.SetActive(false);
            card1b.SetActive(true);
        }
        if (coinCount >= 3)

        {

            card1.SetActive(true);
            card1b.SetActive(false);

            card2.SetActive(true);
            card2b.SetActive(false);


            card3.SetActive(true);
            card3b.SetActive(false);



        }
        else if (coinCount < 3)

        {
            card2.SetActive(false);
            card2b.SetActive(true);


            card3.SetActive(false);
            card3b.SetActive(true);
        }
        // taslim appears at 1 or below, including zero and negatives. It hides at 2 or more.
        if (coinCount <= 1)

        {
            taslim.SetActive(true);
         
        }
        else if (coinCount > 1)

        {
            taslim.SetActive(false);

        }
    }
    public void usecard(int coinsuse)

    {

        // The change is saved immediately because Update reloads from PlayerPrefs every frame.
        coinCount -= coinsuse;
        PlayerPrefs.SetInt("gemmb", coinCount);
        PlayerPrefs.Save();

        UpdateCoinText();

    }



    public void AddCoins(int coinsToAdd)

    {

        coinCount += coinsToAdd;
        PlayerPrefs.SetInt("gemmb", coinCount);
        PlayerPrefs.Save();
        UpdateCoinText();

    }



    private void UpdateCoinText()

    {

        coinText.text = coinCount.ToString();
    }

}
