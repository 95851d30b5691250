// Stand-in for Myket billing. The store app and its server are not here: billing is supported, the
// products are those the host lists, and a purchase is not paid unless a test's own call marks it so.
using System;
using System.Collections.Generic;
using System.Linq;

namespace MyketPlugin
{
    /// <summary>
    /// Answers each billing call at once by raising the matching IABEventManager event: init
    /// reports billing supported whatever the key, a SKU query returns the products entries whose
    /// ProductId was asked for, and a purchase succeeds only while nextPurchasePaid is set,
    /// clearing it so one set pays once; otherwise the failure carries "not paid: " plus the SKU.
    /// </summary>
    public static class MyketIAB
    {
        /// <summary>The store's listing, filled by the host.</summary>
        public static readonly List<MyketSkuInfo> products = new List<MyketSkuInfo>();

        /// <summary>Set by a test alone: the next purchase is paid.</summary>
        internal static bool nextPurchasePaid;

        public static void init(string publicKey)
        {
            IABEventManager.RaiseBillingSupported();
        }

        public static void querySkuDetails(string[] skus)
        {
            IABEventManager.RaiseQuerySkuDetailsSucceeded(products.Where(p => skus.Contains(p.ProductId)).ToList());
        }

        public static void purchaseProduct(string sku)
        {
            if (nextPurchasePaid)
            {
                nextPurchasePaid = false;
                IABEventManager.RaisePurchaseSucceeded(new MyketPurchase { ProductId = sku });
            }
            else
                IABEventManager.RaisePurchaseFailed("not paid: " + sku);
        }
    }

    public static class IABEventManager
    {
#pragma warning disable CS0067 // inventory, purchases and consume: no call of the stand-in raises them

        public static event Action billingSupportedEvent;
        public static event Action<string> billingNotSupportedEvent;
        public static event Action<List<MyketPurchase>, List<MyketSkuInfo>> queryInventorySucceededEvent;
        public static event Action<string> queryInventoryFailedEvent;
        public static event Action<List<MyketSkuInfo>> querySkuDetailsSucceededEvent;
        public static event Action<string> querySkuDetailsFailedEvent;
        public static event Action<List<MyketPurchase>> queryPurchasesSucceededEvent;
        public static event Action<string> queryPurchasesFailedEvent;
        public static event Action<MyketPurchase> purchaseSucceededEvent;
        public static event Action<string> purchaseFailedEvent;
        public static event Action<MyketPurchase> consumePurchaseSucceededEvent;
        public static event Action<string> consumePurchaseFailedEvent;
#pragma warning restore CS0067

        internal static void RaiseBillingSupported()
        {
            billingSupportedEvent?.Invoke();
        }

        internal static void RaiseQuerySkuDetailsSucceeded(List<MyketSkuInfo> skus)
        {
            querySkuDetailsSucceededEvent?.Invoke(skus);
        }

        internal static void RaisePurchaseSucceeded(MyketPurchase purchase)
        {
            purchaseSucceededEvent?.Invoke(purchase);
        }

        internal static void RaisePurchaseFailed(string error)
        {
            purchaseFailedEvent?.Invoke(error);
        }
    }

    public class MyketPurchase
    {
        public string ProductId { get; set; }

        public override string ToString()
        {
            return "MyketPurchase: ProductId " + ProductId;
        }
    }

    public class MyketSkuInfo
    {
        public string ProductId { get; set; }
        public string Title { get; set; }
        public string Price { get; set; }

        public override string ToString()
        {
            return "MyketSkuInfo: ProductId " + ProductId + ", Title " + Title + ", Price " + Price;
        }
    }
}
