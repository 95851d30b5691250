using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Health counter stored under "selfhpsaver". Update reloads it every frame, so changes not yet
/// saved are replaced by the stored value on the next frame.
/// </summary>
public class selfhpsaver : MonoBehaviour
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
    private int randNum; // متغیر برای ذخیره عدد تصادفی


    void Update()
    {
        // Reloading here means the saved value, not the field, is the source of truth between
        // frames.
        coinCount =  PlayerPrefs.GetInt("selfhpsaver", 0);
       
        // بروزرسانی متن نمایش تعداد سکه‌ها
        UpdateCoinText();
        // At zero or below, both lose animations are replayed every frame. The stored value is not
        // reset, so negative health stays saved.
        if (coinCount <= 0)
        {
            coinCount = 0;

            UpdateCoinText();

             buy.GetComponent<Animator>().Play("losh");
            a1.GetComponent<Animator>().Play("loser");
        }
    }

    /// <summary>
    /// Subtracts with no lower bound, so health can go negative.
    /// </summary>
    public void usehp(int coinsuse)
    {
                    coinCount -=coinsuse;

                    UpdateCoinText();
                    PlayerPrefs.SetInt("selfhpsaver", coinCount);
    }


/// <summary>
/// Random.Range with ints excludes the upper bound, so randNum is 1 to 5.
/// </summary>
public void randomdamgesabz()
{
    randNum = Random.Range(1, 6);

    if (randNum == 1) {
          coinCount -=7;
    }
    if (randNum == 2) {
          coinCount -=11;
    }

        if (randNum == 3) {
        coinCount-=3;
    }
            if (randNum == 4) {
        coinCount-=16;
    }

        // The else pairs only with the randNum == 5 check, so rolls 1 to 4 also take 2 more. For
        // example, a roll of 1 costs 7 + 2 = 9.
        if (randNum == 5) {
        coinCount-=6;
    }
    else{
        coinCount-=2;

    }
  

   
    UpdateCoinText();
    PlayerPrefs.SetInt("selfhpsaver", coinCount);
}
/// <summary>
/// Same as randomdamgesabz with larger amounts. A roll of 4 costs 17 + 3 = 20; a roll of 5 costs
/// only 9.
/// </summary>
public void randomdamgesabz2()
{
    randNum = Random.Range(1, 6);

    if (randNum == 1) {
          coinCount -=9;
    }
    if (randNum == 2) {
          coinCount -=14;
    }

        if (randNum == 3) {
        coinCount-=7;
    }
            if (randNum == 4) {
        coinCount-=17;
    }

        if (randNum == 5) {
        coinCount-=9;
    }
    else{
        coinCount-=3;

    }
  

   
    UpdateCoinText();
    PlayerPrefs.SetInt("selfhpsaver", coinCount);
}
    /// <summary>
    /// Spends only if the stored amount covers the cost, then plays the truee state on buy.
    /// </summary>
    public void buyy(int coinsuse)
    {
        // اگر تعداد سکه‌های موجود کافی باشد
        if (coinCount >= coinsuse)
        {
            // کاهش تعداد سکه‌های موجود


            coinCount -=coinsuse;

            // ذخیره تعداد سکه‌ها در PlayerPrefs
            PlayerPrefs.SetInt("selfhpsaver", coinCount);

            buy.GetComponent<Animator>().Play(truee);

            PlayerPrefs.Save();
            // بروزرسانی متن نمایش تعداد سکه‌ها
            UpdateCoinText();
        }

      
    }

    // تابع برای افزودن سکه (اضافه کردن سکه به تعدادی که کاربر لازم دارد)
    public void Addseke(int coinsToAdd)
    {
        // افزودن سکه‌های جدید به تعداد سکه‌های فعلی
        coinCount += coinsToAdd;

        // ذخیره تعداد سکه‌ها در PlayerPrefs
        PlayerPrefs.SetInt("selfhpsaver", coinCount);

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
