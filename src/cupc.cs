/*
 * Keeps a persistent counter under the PlayerPrefs key "CoinCountcupc", shows it in coinText and
 * activates one of five map objects according to its size. Update reloads the counter from
 * PlayerPrefs every frame. For that reason usecup, BuyItem and AddCoins each write their result
 * back to the key and save; a change kept only in coinCount would be overwritten on the next
 * frame. BuyItem also plays a success or failure animation.
 */
using UnityEngine;
using UnityEngine.UI;


public class cupc : MonoBehaviour
{
   /// <summary>
   /// Price charged by BuyItem. usecup takes its amount as an argument instead.
   /// </summary>
   public int cost = 10;


    public GameObject npctrue;
    public GameObject npcfalse;

    /// <summary>
    /// State names handed to Animator.Play; npctrue and npcfalse must each carry an Animator for
    /// BuyItem to run.
    /// </summary>
    public string namefortrue;
    public string nameforfalse;

    public GameObject map1;
    public GameObject map2;
    public GameObject map3;
    public GameObject map4;
    public GameObject map5;

// متن نمایش تعداد سکه‌ها
    public Text coinText;
    // تعداد سکه‌های فعلی
    private int coinCount;

    void Update()
    {
        coinCount =  PlayerPrefs.GetInt("CoinCountcupc", 0);
       
        // بروزرسانی متن نمایش تعداد سکه‌ها
        UpdateCoinText();
        // Thresholds are tested from highest down, so the first match wins. For example, 300 coins
        // fails 750 and 450, passes 250, and shows map3 alone.
        if (coinCount >= 750)
        {
            map5.SetActive(true);
            map4.SetActive(false);
            map3.SetActive(false);
            map2.SetActive(false);
            map1.SetActive(false);
            
        }
       else if (coinCount >= 450)
        {
            map4.SetActive(true);
            map5.SetActive(false);
            map3.SetActive(false);
            map2.SetActive(false);
            map1.SetActive(false);
        }
        else if (coinCount >= 250)
        {
            map3.SetActive(true);
            map4.SetActive(false);
            map5.SetActive(false);
            map2.SetActive(false);
            map1.SetActive(false);
        }
        else if (coinCount >= 150)
        {
            map2.SetActive(true);
            map4.SetActive(false);
            map3.SetActive(false);
            map5.SetActive(false);
            map1.SetActive(false);
        }
        else if (coinCount >= 0)
        {
            map1.SetActive(true);
            map4.SetActive(false);
            map3.SetActive(false);
            map2.SetActive(false);
            map5.SetActive(false);
        }
        else if (coinCount <= 0)
        {
            // Only negative counts reach here, since every non-negative one was caught above. They
            // show map1 as well.
            map1.SetActive(true);
            map4.SetActive(false);
            map3.SetActive(false);
            map2.SetActive(false);
            map5.SetActive(false);
        }
        // A negative counter, which usecup can produce, is reset to 0 and saved. For example, 100
        // coins followed by usecup(130) stores -30, and the next Update writes 0 back.
        if (coinCount <= 0)
        {
            coinCount = 0;
            PlayerPrefs.SetInt("CoinCountcupc", coinCount);
            PlayerPrefs.Save();
            UpdateCoinText();
        }
   }

    
    /// <summary>
    /// Subtracts with no balance check, so the stored value can go below zero until Update clamps
    /// it.
    /// </summary>
    public void usecup(int coinsuse)
    {
                    coinCount -=coinsuse;

                    PlayerPrefs.SetInt("CoinCountcupc", coinCount);
                    PlayerPrefs.Save();
                    UpdateCoinText();
    }


    /// <summary>
    /// Charges cost only when the balance covers it; otherwise the balance is untouched and the
    /// failure animation plays. For example, 25 coins with cost 10 leaves 15.
    /// </summary>
    public void BuyItem()
    {
        // اگر تعداد سکه‌های موجود کافی باشد
        if (coinCount >= cost)
        {
            // کاهش تعداد سکه‌های موجود
            coinCount -= cost;

            // ذخیره تعداد سکه‌ها در PlayerPrefs
            PlayerPrefs.SetInt("CoinCountcupc", coinCount);

            // ذخیره تغییرات
            PlayerPrefs.Save();

            // بروزرسانی متن نمایش تعداد سکه‌ها
            UpdateCoinText();

            // نمایش پیام خرید موفقیت‌آمیز
            Debug.Log("آیتم خریداری شد!");

            npctrue.GetComponent<Animator>().Play(namefortrue);

        }
        else
        {
            // پیام خطا در صورتی که تعداد سکه‌ها کافی نباشد

            npcfalse.GetComponent<Animator>().Play(nameforfalse);

            Debug.Log("تعداد سکه ها برای خرید کافی نیست!");
        }
    }
    public void AddCoins(int coinsToAdd)
    {
        // افزودن سکه‌های جدید به تعداد سکه‌های فعلی
        coinCount += coinsToAdd;

        // ذخیره تعداد سکه‌ها در PlayerPrefs
        PlayerPrefs.SetInt("CoinCountcupc", coinCount);

        // ذخیره تغییرات
        PlayerPrefs.Save();

        // بروزرسانی متن نمایش تعداد سکه‌ها
        UpdateCoinText();

        // پیام افزایش سکه‌ها
        Debug.Log("تعداد سکه های شما افزایش یافت!");
    }

    


    private void UpdateCoinText()
    {
        coinText.text = coinCount.ToString();
    }

    
}
