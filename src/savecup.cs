/*
 * Shows a count saved under the PlayerPrefs key "cup" in coinText, and switches on one of a1 to a5
 * by how high that count is. Update reloads the count from PlayerPrefs every frame. usecard and
 * AddCoins change the count, save it at once and refresh the text, so the stored value and the
 * display stay in step.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class savecup : MonoBehaviour
{
    public GameObject a1, a2, a3, a4, a5;

    public int cost = 10;
    public string kahesh, afzayesh;

    public Text coinText;
    /// <summary>
    /// Any value set in the inspector is replaced by the stored one on the next frame.
    /// </summary>
    [SerializeField] public int coinCount;

    private void Update()
    {
        coinCount = PlayerPrefs.GetInt("cup", 0);

        UpdateCoinText();

        // The tier checks run from low to high, and each one that passes switches the others off,
        // so the highest threshold reached wins. For example, 200 passes 0, 49 and 149 but not
        // 249, which leaves only a3 on. Counts below zero land on a1.
        if (coinCount <= 0)
        {
            a1.SetActive(true);
            a2.SetActive(false);
            a3.SetActive(false);
            a4.SetActive(false);
            a5.SetActive(false);
        }

        if (coinCount >= 0)
        {
            a1.SetActive(true);
            a2.SetActive(false);
            a3.SetActive(false);
            a4.SetActive(false);
            a5.SetActive(false);
        }

        if (coinCount >= 49)
        {
            a1.SetActive(false);
            a3.SetActive(false);
            a4.SetActive(false);
            a5.SetActive(false);

            a2.SetActive(true);


        }


        if (coinCount >= 149)
        {
            a3.SetActive(true);
            a2.SetActive(false);
            a1.SetActive(false);
            a4.SetActive(false);
            a5.SetActive(false);

        }

        if (coinCount >= 249)
        {
            a4.SetActive(true);
            a2.SetActive(false);
            a1.SetActive(false);
            a3.SetActive(false);
            a5.SetActive(false);

        }
        if (coinCount >= 349)
        {
            a5.SetActive(true);
            a2.SetActive(false);
            a1.SetActive(false);
            a4.SetActive(false);
            a3.SetActive(false);



        }

    }
        /// <summary>
        /// Nothing bounds the result, so spending more than the count stores a negative number.
        /// </summary>
        public void usecard(int coinsuse)
        {
            coinCount -= coinsuse;

            PlayerPrefs.SetInt("cup", coinCount);
            PlayerPrefs.Save();

            UpdateCoinText();
        }

        /// <summary>
        /// PlayerPrefs.Save writes the new value to disk at once, so it is not lost if the app
        /// quits before its normal save.
        /// </summary>
        public void AddCoins(int coinsToAdd)
        {
            coinCount += coinsToAdd;
            PlayerPrefs.SetInt("cup", coinCount);
            PlayerPrefs.Save();
            UpdateCoinText();
        }

        private void UpdateCoinText()
        {
            coinText.text = coinCount.ToString();
        }


    
}
