/*
 * A single shop list entry. Init stores a MyketSkuInfo and shows its title and price, and OnClick
 * starts a Myket purchase of that SKU. MyketInApp calls Init right after instantiating the row,
 * and OnClick needs Init to have run first.
 */
using UnityEngine;
using UnityEngine.UI;
using MyketPlugin;

public class ShopRow : MonoBehaviour
{
    [SerializeField] private Text txttitle;
    [SerializeField] private Text txtprice;

    MyketSkuInfo mysku;

    void Start()
    {

    }

    public void Init(MyketSkuInfo sku)
    {
        mysku = sku;

        txttitle.text = sku.Title;
        txtprice.text = sku.Price;
    }

    public void OnClick()
    {
        // Only sends the request. The purchase outcome arrives through the MyketInApp event
        // handlers.
        MyketIAB.purchaseProduct(mysku.ProductId);
    }

}
