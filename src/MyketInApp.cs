/*
 * Connects the Myket in-app billing plugin to a shop UI. Start initialises billing with rsaKey,
 * and OnEnable/OnDisable add and remove handlers on the static IABEventManager events. When
 * billing is reported supported, the SKUs of inappProducts are sent to querySkuDetails. A
 * successful reply rebuilds one ShopRow per returned SKU under content. A ShopRow click starts a
 * purchase, and the purchase result comes back here. A success invokes the matching product's
 * onBuyEvent, and any failure invokes onCancePurchaseEvent. The remaining events only write to the
 * log.
 */
using System.Collections.Generic;
using UnityEngine;
using MyketPlugin;
using UnityEngine.Events;

public class MyketInApp : MonoBehaviour
{

    [Header("kelide RSA")]
    public string rsaKey;

    [Header("----mahsoolat----")]
    public List<Product> inappProducts;

    [System.Serializable]
    public class Product
    {
        [Header("shenase mahsool")]
        public string sku;
        /// <summary>
        /// Created inline so Invoke works even when no listener has been assigned in the Inspector.
        /// </summary>
        public UnityEvent onBuyEvent = new UnityEvent();
    }
    

    [Header("--------UI--------")]

    [SerializeField] private GameObject shopPanel;
    /// <summary>
    /// Parent of the generated shop rows. All of its children are destroyed on every successful SKU
    /// detail query.
    /// </summary>
    [SerializeField] private Transform content;
    [SerializeField] private GameObject shopRowPrefab;

    private void Start()
    {
        // Unity calls OnEnable before Start, so every handler is already subscribed when init
        // begins reporting billing events.
        MyketIAB.init(rsaKey);
    }

    public void ShowShopPanel()
    {
        shopPanel.SetActive(true);
    }



    /// <summary>
    /// The events are static and keep a reference to this instance until removed, so each += here
    /// is paired with a -= in OnDisable.
    /// </summary>
    private void OnEnable()
    {
        // Listen to all events
        IABEventManager.billingSupportedEvent += billingSupportedEvent;
        IABEventManager.billingNotSupportedEvent += billingNotSupportedEvent;
        IABEventManager.queryInventorySucceededEvent += queryInventorySucceededEvent;
        IABEventManager.queryInventoryFailedEvent += queryInventoryFailedEvent;
        IABEventManager.querySkuDetailsSucceededEvent += querySkuDetailsSucceededEvent;
        IABEventManager.querySkuDetailsFailedEvent += querySkuDetailsFailedEvent;
        IABEventManager.queryPurchasesSucceededEvent += queryPurchasesSucceededEvent;
        IABEventManager.queryPurchasesFailedEvent += queryPurchasesFailedEvent;
        IABEventManager.purchaseSucceededEvent += purchaseSucceededEvent;
        IABEventManager.purchaseFailedEvent += purchaseFailedEvent;
        IABEventManager.consumePurchaseSucceededEvent += consumePurchaseSucceededEvent;
        IABEventManager.consumePurchaseFailedEvent += consumePurchaseFailedEvent;
    }


    /// <summary>
    /// Unsubscribing stops a disabled or destroyed component from still receiving billing callbacks
    /// and touching its UI.
    /// </summary>
    private void OnDisable()
    {
        // Remove all event handlers
        IABEventManager.billingSupportedEvent -= billingSupportedEvent;
        IABEventManager.billingNotSupportedEvent -= billingNotSupportedEvent;
        IABEventManager.queryInventorySucceededEvent -= queryInventorySucceededEvent;
        IABEventManager.queryInventoryFailedEvent -= queryInventoryFailedEvent;
        IABEventManager.querySkuDetailsSucceededEvent -= querySkuDetailsSucceededEvent;
        IABEventManager.querySkuDetailsFailedEvent -= querySkuDetailsFailedEvent;
        IABEventManager.queryPurchasesSucceededEvent -= queryPurchasesSucceededEvent;
        IABEventManager.queryPurchasesFailedEvent -= queryPurchasesFailedEvent;
        IABEventManager.purchaseSucceededEvent -= purchaseSucceededEvent;
        IABEventManager.purchaseFailedEvent -= purchaseFailedEvent;
        IABEventManager.consumePurchaseSucceededEvent -= consumePurchaseSucceededEvent;
        IABEventManager.consumePurchaseFailedEvent -= consumePurchaseFailedEvent;
    }


    #region IABeventListener

    void billingSupportedEvent()
    {
        Debug.Log("billingSupportedEvent");

        // The query keeps the order of inappProducts. An empty product list sends an empty array.
        List<string> skuList = new List<string>();

        foreach(var x in inappProducts)
        {
            skuList.Add(x.sku);
        }

        MyketIAB.querySkuDetails(skuList.ToArray());
    }

    void billingNotSupportedEvent(string error)
    {
        Debug.Log("billingNotSupportedEvent: " + error);
    }

    void queryInventorySucceededEvent(List<MyketPurchase> purchases, List<MyketSkuInfo> skus)
    {
        Debug.Log(string.Format("queryInventorySucceededEvent. total purchases: {0}, total skus: {1}", purchases.Count, skus.Count));
        for (var i = 0; i < purchases.Count; i++)
            Debug.Log(purchases[i].ToString());

        Debug.Log("-----------------------------");
        

        for (var i = 0; i < skus.Count; i++)
            Debug.Log(skus[i].ToString());

    }

    void queryInventoryFailedEvent(string error)
    {
        Debug.Log("queryInventoryFailedEvent: " + error);
    }


    void querySkuDetailsSucceededEvent(List<MyketSkuInfo> skus)
    {
        Debug.Log(string.Format("querySkuDetailsSucceededEvent. total skus: {0}", skus.Count));

        // Destroy is deferred to the end of the frame, so childCount stays constant during this
        // loop and every old row is removed.
        for (int i = 0; i < content.childCount; i++)
        {
            Destroy(content.GetChild(i).gameObject);
        }

        for (var i = 0; i < skus.Count; i++)
        {
            Debug.Log(skus[i].ToString());

            // One row is created per returned SKU, in the order the plugin returned them. Each row
            // keeps its SKU info for its purchase call.
            GameObject newGo = Instantiate(shopRowPrefab, content);
            newGo.GetComponent<ShopRow>().Init(skus[i]);
        }
             

    }

    void querySkuDetailsFailedEvent(string error)
    {
        Debug.Log("querySkuDetailsFailedEvent: " + error);
    }
    

    void queryPurchasesSucceededEvent(List<MyketPurchase> purchases)
    {
        Debug.Log(string.Format("queryPurchasesSucceededEvent. total purchases: {0}", purchases.Count));
        for (var i = 0; i < purchases.Count; i++)
            Debug.Log(purchases[i].ToString());
    }

    void queryPurchasesFailedEvent(string error)
    {
        Debug.Log("queryPurchasesFailedEvent: " + error);
    }


    [Header("hengame cancel shodan pardakht farakhani mishe")]
    public UnityEvent onCancePurchaseEvent = new UnityEvent();

    void purchaseSucceededEvent(MyketPurchase purchase)
    {
        Debug.Log("purchaseSucceededEvent: " + purchase);
        // Picks the product whose sku equals the purchased ProductId and runs its configured
        // reward listeners.
        inappProducts.Find(x => x.sku == purchase.ProductId).onBuyEvent.Invoke();
    }

    void purchaseFailedEvent(string error)
    {
        Debug.Log("purchaseFailedEvent: " + error);
        onCancePurchaseEvent.Invoke();
    }
    
    void consumePurchaseSucceededEvent(MyketPurchase purchase)
    {
        Debug.Log("consumePurchaseSucceededEvent: " + purchase);
    }

    void consumePurchaseFailedEvent(string error)
    {
        Debug.Log("consumePurchaseFailedEvent: " + error);
    }
    #endregion

}
