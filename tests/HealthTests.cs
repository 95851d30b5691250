/*
 * Checks health counters that take damage, can be bought from and play win or lose states at zero,
 * plus ghaza's drain over time and its save to PlayerPrefs. Random hits are measured through
 * Damage, which compares the shown number before and after one call. Those hits therefore rely on
 * the text being current right after the call, without a frame.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class HealthTests : EngineTest
{
    /// <summary>The damage that one call took, read off the shown count.</summary>
    static int Damage(Text shown, System.Action hit)
    {
        // The shown text is parsed as a whole number: for example, 100 before and 86 after gives
        // 14.
        int before = int.Parse(shown.text);
        hit();
        return before - int.Parse(shown.text);
    }

    [Fact]
    public void HealthStartsAtOneHundredTakesRandomDamageAndWinsAtZero()
    {
        hp health = Add<hp>();
        health.coinText = Add<Text>("Health");
        health.buy = Animated("Buy").gameObject;
        health.a1 = Animated("Enemy").gameObject;
        Frames(1);
        Assert.Equal("100", health.coinText.text);

        // Each hit's damage must be one of the listed values; which one varies from run to run.
        Assert.Contains(Damage(health.coinText, health.randomhpenemysabz), new[] { 12, 14, 16, 18 });
        Assert.Contains(Damage(health.coinText, health.randomsabz2enemy), new[] { 14, 16, 18, 20 });
        // 200 is more than the health left, yet the text is expected to read 0 after a frame. At
        // that point win plays on buy and is set as a trigger on a1.
        health.usecard(200);
        Frames(1);
        Assert.Equal("0", health.coinText.text);
        Assert.Equal("win", health.buy.GetComponent<Animator>().playedState);
        Assert.Contains("win", health.a1.GetComponent<Animator>().triggers);
    }

    [Fact]
    public void TheElseBoundToTheLastDrawTakesMoreOnEveryOtherDraw()
    {
        hptwo health = Add<hptwo>();
        health.coinText = Add<Text>("Health");
        health.a1 = Animated("Enemy").gameObject;
        Frames(1);
        // Health is topped up by 100 before each of the twenty draws so it never runs out. The
        // repeats make it likely that each branch of the draw is reached.
        for (int i = 0; i < 20; i++)
        {
            health.AddCoins(100);
            Assert.Contains(Damage(health.coinText, health.randomdamgesabzTwo), new[] { 9, 13, 5, 18, 6 });
        }
        // 10000 surely empties the health, and the next frame plays wintwo on a1.
        health.usehpTWO(10000);
        Frames(1);
        Assert.Equal("wintwo", health.a1.GetComponent<Animator>().playedState);
    }

    [Fact]
    public void SavedHealthTakesDamageIsBoughtWithAndLosesAtZero()
    {
        // selfhpsaver starts from this saved 40 rather than from a fixed value.
        PlayerPrefs.SetInt("selfhpsaver", 40);
        selfhpsaver self = Add<selfhpsaver>();
        self.coinText = Add<Text>("Health");
        self.buy = Animated("Buy").gameObject;
        self.a1 = Animated("Player").gameObject;
        self.truee = "bought";
        Frames(1);
        Assert.Equal("40", self.coinText.text);

        self.randomdamgesabz2();
        // The damage is read from the saved key, so randomdamgesabz2 is expected to save at once.
        Assert.Contains(40 - PlayerPrefs.GetInt("selfhpsaver", 0), new[] { 12, 17, 10, 20, 9 });
        // After adding 100, a price of 1000 plays nothing, while a price of 30 plays truee's
        // state.
        self.Addseke(100);
        self.buyy(1000);
        Assert.Null(self.buy.GetComponent<Animator>().playedState);
        self.buyy(30);
        Assert.Equal("bought", self.buy.GetComponent<Animator>().playedState);

        // Unlike hp, the saved value is left below zero. Only the text reads 0, with losh played
        // on buy and loser on a1.
        self.usehp(1000);
        Frames(1);
        Assert.Equal("0", self.coinText.text);
        Assert.Equal("losh", self.buy.GetComponent<Animator>().playedState);
        Assert.Equal("loser", self.a1.GetComponent<Animator>().playedState);
        Assert.True(PlayerPrefs.GetInt("selfhpsaver", 0) < 0);
    }

    /// <summary>
    /// masraf is set to 10, which the drain test shows as 10 health lost per second of frames.
    /// </summary>
    static ghaza Hunger()
    {
        ghaza hunger = Add<ghaza>();
        hunger.healthText = Add<Text>("Health");
        hunger.theNPC = new GameObject("Warning");
        hunger.masraf = 10;
        return hunger;
    }

    [Fact]
    public void HungerDrainsHealthAndWarnsAtFifteen()
    {
        ghaza hunger = Hunger();
        // 60 frames of 1/60 s make one second, so 100 drops to 90, still above the warning level.
        Frames(60);
        Assert.Equal("90", hunger.healthText.text);
        Assert.False(hunger.theNPC.activeSelf);

        // After 8.52 s in all, health is about 14.83. The text reads 15 and the warning shows.
        Frames(7 * 60 + 31);
        Assert.Equal("15", hunger.healthText.text);
        Assert.True(hunger.theNPC.activeSelf);

        // Adding 20 lifts health well above 15, so the next frame hides the warning.
        hunger.IncreaseHealth(20);
        Frames(1);
        Assert.False(hunger.theNPC.activeSelf);

        // Destroying the object is expected to store the current health under PlayerHealthb.
        Object.Destroy(hunger.gameObject);
        Frames(1);
        Assert.Equal(hunger.health, PlayerPrefs.GetFloat("PlayerHealthb"));
    }

    [Fact]
    public void HungerKeepsHealthWithinZeroAndOneHundred()
    {
        ghaza hunger = Hunger();
        // 500 is held to 100. A drain of 1000 per second then empties it within a second and stops
        // at exactly 0, with the warning shown.
        hunger.IncreaseHealth(500);
        Frames(1);
        Assert.Equal("100", hunger.healthText.text);
        hunger.masraf = 1000;
        Frames(60);
        Assert.Equal(0f, hunger.health);
        Assert.True(hunger.theNPC.activeSelf);
    }

    [Fact]
    public void ProgressSurvivesARestartOnlyOnceSaved()
    {
        // Saved 50 with a drain of 600 per second: one frame takes 10, so 40 is written on
        // destroy.
        PlayerPrefs.SetFloat("PlayerHealthb", 50f);
        ghaza hunger = Hunger();
        hunger.masraf = 600;
        cartcounter cards = Add<cartcounter>();
        cards.coinText = Add<Text>("Cards");
        cards.a1 = new GameObject("A1");
        cards.Addcart(7);
        Object.Destroy(hunger.gameObject);
        Frames(1);
        Assert.Equal(40f, PlayerPrefs.GetFloat("PlayerHealthb"), 3);

        // ghaza sets its health on destroy but leaves the flush to others: a restart reads the file.
        PlayerPrefs.Load();
        // After the reload the card count 7 is present, but health is back to 50 instead of the 40
        // set on destroy. A restarted ghaza with no drain therefore shows 50.
        Assert.Equal(7, PlayerPrefs.GetInt("cartnumber", 0));
        ghaza restarted = Hunger();
        restarted.masraf = 0;
        Frames(1);
        Assert.Equal("50", restarted.healthText.text);
    }
}
