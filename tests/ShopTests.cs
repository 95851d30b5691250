/*
 * Checks the in-app shop. The constructor puts two products in MyketIAB and builds a row prefab
 * whose private text fields are set by reflection. It also adds a content parent holding one old
 * row and wires a testAfterBuy to each product's buy event and to the cancel event. One frame then
 * lets the shop build its rows, and each test clicks rows and reads the description or the
 * captured output.
 */
using System.Collections.Generic;
using MyketPlugin;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class ShopTests : EngineTest
{
    /// <summary>
    /// xUnit makes a new instance for each test, so these objects and the shop are rebuilt every
    /// time.
    /// </summary>
    readonly GameObject panel = new GameObject("ShopPanel");
    readonly Transform content = new GameObject("Content").transform;
    readonly Text description = Add<Text>("Description");
    readonly MyketInApp shop;

    /// <summary>The shop scene: two products wired to testAfterBuy, and a row prefab with its texts.</summary>
    public ShopTests()
    {
        // products is static and shared between tests, so it is cleared before the two products
        // are added.
        MyketIAB.products.Clear();
        MyketIAB.products.Add(new MyketSkuInfo { ProductId = "coin300", Title = "300 Coins", Price = "10000" });
        MyketIAB.products.Add(new MyketSkuInfo { ProductId = "coin600", Title = "600 Coins", Price = "18000" });
        panel.SetActive(false);

        testAfterBuy afterBuy = Add<testAfterBuy>();
        Inspector(afterBuy, "txtdesc", description);
        GameObject row = new GameObject("ShopRow");
        ShopRow shopRow = row.AddComponent<ShopRow>();
        Text title = Add<Text>("Title");
        Text price = Add<Text>("Price");
        title.transform.SetParent(row.transform);
        price.transform.SetParent(row.transform);
        Inspector(shopRow, "txttitle", title);
        Inspector(shopRow, "txtprice", price);
        // This leftover child lets the test check that the shop clears old rows: only two children
        // are expected after the first frame.
        new GameObject("Old row").transform.SetParent(content);

        shop = Add<MyketInApp>("Shop");
        shop.inappProducts = new List<MyketInApp.Product>
        {
            new MyketInApp.Product { sku = "coin300" },
            new MyketInApp.Product { sku = "coin600" },
        };
        shop.inappProducts[0].onBuyEvent.AddListener(afterBuy.onBuy300Coin);
        shop.inappProducts[1].onBuyEvent.AddListener(afterBuy.onBuy600Coin);
        shop.onCancePurchaseEvent.AddListener(afterBuy.onCancelPurchase);
        Inspector(shop, "shopPanel", panel);
        Inspector(shop, "content", content);
        Inspector(shop, "shopRowPrefab", row);
        Frames(1);
    }

    ShopRow Row(int index)
    {
        return content.GetChild(index).GetComponent<ShopRow>();
    }

    [Fact]
    public void TheShopListsEachProductAndAnUnpaidPurchaseCancels()
    {
        Assert.Equal(2, content.childCount);
        // Child 1 is the second product's row. Its first and second children are the title and
        // price, in the order they were parented on the prefab.
        Text[] texts = { content.GetChild(1).GetChild(0).GetComponent<Text>(), content.GetChild(1).GetChild(1).GetComponent<Text>() };
        Assert.Equal("600 Coins", texts[0].text);
        Assert.Equal("18000", texts[1].text);

        shop.ShowShopPanel();
        Assert.True(panel.activeSelf);

        // An unpaid click is cancelled and prints the cancel message, leaving the description
        // null.
        Assert.Contains("cancel by user", Output(() => Row(0).OnClick()));
        Assert.Null(description.text);
    }

    [Fact]
    public void APaidPurchaseInvokesItsOwnProductsEvent()
    {
        // Only this click is paid: row 1 fires coin600's event. The later click on row 0 is
        // cancelled again, so the 600 message stays.
        MyketIAB.nextPurchasePaid = true;
        Row(1).OnClick();
        Assert.Equal("you Buy 600 Coins!!", description.text);

        Assert.Contains("cancel by user", Output(() => Row(0).OnClick()));
        Assert.Equal("you Buy 600 Coins!!", description.text);
    }
}
