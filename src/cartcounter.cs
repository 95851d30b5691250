using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Card counter stored under "cartnumber". Update reloads it every frame, so the saved value is
/// authoritative.
/// </summary>
public class cartcounter : MonoBehaviour
{
    public int cost = 10;

    public GameObject a1;

    public GameObject buy;

    public string truee;
    public string kahesh;
    public string afzayesh;
    // متن نمایش تعداد سکه‌ها
    public Text coinText;
    // تعداد سکه‌های فعلی
    public int coinCount;



    void Update()
    {
        coinCount =  PlayerPrefs.GetInt("cartnumber", 0);
       
        // بروزرسانی متن نمایش تعداد سکه‌ها
        UpdateCoinText();
        // a1 appears only while 25 or more cards are saved. For example, 24 hides it and 25 shows
        // it.
        if (coinCount >= 25)
        {
            a1.SetActive(true);
        }
        else{
            a1.SetActive(false);
        }
    }

    /// <summary>
    /// No lower bound; the saved count can go negative.
    /// </summary>
    public void usecard(int coinsuse)
    {
                    coinCount -=coinsuse;

                    PlayerPrefs.SetInt("cartnumber", coinCount);
                    PlayerPrefs.Save();
                    UpdateCoinText();
    }


    /// <summary>
    /// Spends only if the count covers the cost, then plays the truee state on buy.
    /// </summary>
    public void buyy(int coinsuse)
    {
        // اگر تعداد سکه‌های موجود کافی باشد
        if (coinCount >= coinsuse)
        {
            // کاهش تعداد سکه‌های موجود


            coinCount -=coinsuse;

            // ذخیره تعداد سکه‌ها در PlayerPrefs
            PlayerPrefs.SetInt("cartnumber", coinCount);

            buy.GetComponent<Animator>().Play(truee);

            PlayerPrefs.Save();
            // بروزرسانی متن نمایش تعداد سکه‌ها
            UpdateCoinText();
        }

      
    }

    // تابع برای افزودن سکه (اضافه کردن سکه به تعدادی که کاربر لازم دارد)
    public void Addcart(int coinsToAdd)
    {
        // افزودن سکه‌های جدید به تعداد سکه‌های فعلی
        coinCount += coinsToAdd;

        // ذخیره تعداد سکه‌ها در PlayerPrefs
        PlayerPrefs.SetInt("cartnumber", coinCount);

        PlayerPrefs.Save();
        
        // بروزرسانی متن نمایش تعداد سکه‌ها
        UpdateCoinText();
    }

    // تابع برای بروزرسانی متن نمایش تعداد سکه‌ها
    private void UpdateCoinText()
    {
        coinText.text = coinCount.ToString();
    }
}
