/*
 * Checks counter components that keep a number in PlayerPrefs, show it in a Text and react to it.
 * Each test builds a component with Add or the Cards and Cups builders, filling in the fields a
 * scene would set. It then calls the component's public methods and runs frames so the shown texts
 * and objects catch up. Assertions read both the shown text and the saved key, so a test catches a
 * wrong display as well as a wrong save. PlayerPrefs are emptied before each test, so every count
 * starts from the default passed to GetInt.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class CounterTests : EngineTest
{
    /// <summary>
    /// Fills in every field the tests read: the Text, the a1 object that is shown or hidden, buy as
    /// an object with an Animator, and truee as the state a successful buyy is expected to play.
    /// </summary>
    static cartcounter Cards()
    {
        cartcounter cards = Add<cartcounter>();
        cards.coinText = Add<Text>("Count");
        cards.a1 = new GameObject("A1");
        cards.buy = Animated("Buy").gameObject;
        cards.truee = "bought";
        return cards;
    }

    [Fact]
    public void CardsAreAddedBoughtAndShown()
    {
        cartcounter cards = Cards();
        // 30 is added to a count that starts at 0. The text is read only after a frame has run,
        // while the saved key is expected to hold 30 as well.
        cards.Addcart(30);
        Frames(1);
        Assert.Equal("30", cards.coinText.text);
        Assert.Equal(30, PlayerPrefs.GetInt("cartnumber", 0));

        // With 30 held, buying at 10 leaves 20 and plays truee's state on buy's Animator.
        cards.buyy(10);
        Frames(1);
        Assert.Equal("20", cards.coinText.text);
        Assert.Equal("bought", cards.buy.GetComponent<Animator>().playedState);
        // No frame runs before this read, so usecard is expected to save the 15 at once.
        cards.usecard(5);
        Assert.Equal(15, PlayerPrefs.GetInt("cartnumber", 0));
    }

    [Fact]
    public void BuyingWithTooLittleHeldSpendsNothing()
    {
        cartcounter cards = Cards();
        cards.Addcart(5);
        // Only 5 is held against a price of 10, so nothing is spent and no state plays;
        // playedState stays null.
        cards.buyy(10);
        Assert.Equal(5, PlayerPrefs.GetInt("cartnumber", 0));
        Assert.Null(cards.buy.GetComponent<Animator>().playedState);

        gemmanager gems = Add<gemmanager>();
        gems.coinText = Add<Text>("Gems");
        gems.buy = Animated("GemBuy").gameObject;
        // gemmanager keeps the same rule on its own key. 4 against 3 held spends nothing, while 3
        // against 3 is allowed and leaves 0. The -1 default shows that the key was written rather
        // than missing.
        gems.Addgem(3);
        gems.buyy(4);
        Assert.Equal(3, PlayerPrefs.GetInt("gemman", 0));
        gems.buyy(3);
        Assert.Equal(0, PlayerPrefs.GetInt("gemman", -1));

        cupc cups = Cups();
        cups.AddCoins(9);
        // BuyItem takes no price. With 9 held it spends nothing and plays nameforfalse on
        // npcfalse. After one more coin, the 10 held is spent down to 0 and namefortrue plays on
        // npctrue.
        cups.BuyItem();
        Assert.Equal(9, PlayerPrefs.GetInt("CoinCountcupc", 0));
        Assert.Equal("no", cups.npcfalse.GetComponent<Animator>().playedState);
        Assert.Null(cups.npctrue.GetComponent<Animator>().playedState);
        cups.AddCoins(1);
        cups.BuyItem();
        Assert.Equal(0, PlayerPrefs.GetInt("CoinCountcupc", -1));
        Assert.Equal("yes", cups.npctrue.GetComponent<Animator>().playedState);
    }

    /// <summary>
    /// Fills in a Text, two Animator objects with their yes and no state names, and five map
    /// objects, of which exactly one is expected to be shown.
    /// </summary>
    static cupc Cups()
    {
        cupc cups = Add<cupc>();
        cups.coinText = Add<Text>("Cups");
        cups.npctrue = Animated("True").gameObject;
        cups.npcfalse = Animated("False").gameObject;
        cups.namefortrue = "yes";
        cups.nameforfalse = "no";
        cups.map1 = new GameObject("Map1"); cups.map2 = new GameObject("Map2"); cups.map3 = new GameObject("Map3");
        cups.map4 = new GameObject("Map4"); cups.map5 = new GameObject("Map5");
        return cups;
    }

    [Fact]
    public void ThresholdsPickOneMapOneBadgeAndTheCardsObject()
    {
        cupc cups = Cups();
        savecup badges = Add<savecup>();
        badges.coinText = Add<Text>("Trophies");
        badges.a1 = new GameObject("A1"); badges.a2 = new GameObject("A2"); badges.a3 = new GameObject("A3");
        badges.a4 = new GameObject("A4"); badges.a5 = new GameObject("A5");
        cartcounter cards = Cards();
        // Each row gives one count and the expected map, badge (each numbered from 1 by Which) and
        // cards.a1 state. Rows sit on both sides of each boundary: 24 hides the cards object and
        // 25 shows it, 149 keeps map 1 while 150 shows map 2, and 249 gives badge 4 while 349
        // gives badge 5.
        var cases = new (int count, int map, int badge, bool cardsShown)[]
        {
            (24, 1, 1, false), (25, 1, 1, true), (49, 1, 2, true), (149, 1, 3, true), (150, 2, 3, true),
            (249, 2, 4, true), (250, 3, 4, true), (349, 3, 5, true), (450, 4, 5, true), (750, 5, 5, true),
        };
        foreach (var c in cases)
        {
            // The counts go straight into PlayerPrefs rather than through the components, so the
            // assertions pass only if each component rereads its key during the frame.
            PlayerPrefs.SetInt("CoinCountcupc", c.count);
            PlayerPrefs.SetInt("cup", c.count);
            PlayerPrefs.SetInt("cartnumber", c.count);
            Frames(1);
            Assert.Equal(c.map, Which(cups.map1, cups.map2, cups.map3, cups.map4, cups.map5));
            Assert.Equal(c.badge, Which(badges.a1, badges.a2, badges.a3, badges.a4, badges.a5));
            Assert.Equal(c.cardsShown, cards.a1.activeSelf);
        }

        // A negative cup count is put back to 0 and saved; a negative trophy count shows a1.
        cups.usecup(1000);
        badges.usecard(1000);
        // Starting from the last row's 750, subtracting 1000 leaves -250 in both counts, and the
        // frame then applies the rules noted above.
        Frames(1);
        Assert.Equal(0, PlayerPrefs.GetInt("CoinCountcupc", -1));
        Assert.Equal("0", cups.coinText.text);
        Assert.Equal(1, Which(cups.map1, cups.map2, cups.map3, cups.map4, cups.map5));
        Assert.Equal(1, Which(badges.a1, badges.a2, badges.a3, badges.a4, badges.a5));
    }

    [Fact]
    public void PassesGemsAndAngerShowTheirObjectsFromTheirCounts()
    {
        battlepass pass = Add<battlepass>();
        pass.coinText = Add<Text>("Passes");
        pass.a1 = new GameObject("Locked");
        pass.a2 = new GameObject("Open");
        // 4 keeps a1 shown and a2 hidden. The fifth coin swaps them, and the text follows at 5.
        pass.AddCoins(4);
        Frames(1);
        Assert.True(pass.a1.activeSelf && !pass.a2.activeSelf);
        pass.AddCoins(1);
        Frames(1);
        Assert.True(pass.a2.activeSelf && !pass.a1.activeSelf);
        Assert.Equal("5", pass.coinText.text);

        gem gems = Add<gem>();
        gems.coinText = Add<Text>("Gems");
        gems.card1 = new GameObject("Card1"); gems.card2 = new GameObject("Card2"); gems.card3 = new GameObject("Card3");
        gems.card1b = new GameObject("Card1b"); gems.card2b = new GameObject("Card2b"); gems.card3b = new GameObject("Card3b");
        gems.taslim = new GameObject("GiveUp");
        // No count is set for gem, yet after one frame gemmb reads 8 and card3 is shown, so an
        // empty key is expected to start at 8.
        Frames(1);
        Assert.Equal(8, PlayerPrefs.GetInt("gemmb", 0));
        Assert.True(gems.card3.activeSelf && !gems.card3b.activeSelf && !gems.taslim.activeSelf);
        // 8 minus 6 leaves 2: card1 stays, card2 gives way to card2b, and taslim stays hidden. One
        // more leaves 1, where card1 gives way to card1b and taslim appears.
        gems.usecard(6);
        Frames(1);
        Assert.True(gems.card1.activeSelf && !gems.card2.activeSelf && gems.card2b.activeSelf && !gems.taslim.activeSelf);
        gems.usecard(1);
        Frames(1);
        Assert.True(!gems.card1.activeSelf && gems.card1b.activeSelf && gems.taslim.activeSelf);

        // angry loads the saved 9 on its first frame: card1b shows and nothing plays. AddCoins(1)
        // reaches 10, which shows card1, plays the state in play and saves 10.
        PlayerPrefs.SetInt("angry", 9);
        angry anger = Add<angry>();
        anger.coinText = Add<Text>("Anger");
        anger.card1 = new GameObject("Card"); anger.card1b = new GameObject("NoCard");
        anger.an = Animated("Angry").gameObject;
        anger.play = "rage";
        Frames(1);
        Assert.True(!anger.card1.activeSelf && anger.card1b.activeSelf);
        Assert.Null(anger.an.GetComponent<Animator>().playedState);
        anger.AddCoins(1);
        Frames(1);
        Assert.True(anger.card1.activeSelf && !anger.card1b.activeSelf);
        Assert.Equal("rage", anger.an.GetComponent<Animator>().playedState);
        Assert.Equal("10", anger.coinText.text);
        Assert.Equal(10, PlayerPrefs.GetInt("angry", 0));
    }
}
