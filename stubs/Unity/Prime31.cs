// Stand-in for the Prime31 Google Play billing plugin. Nothing is ever paid: every purchase
// fails, unless a test in its own process has called GoogleIAB.PayNextPurchase; a paid product is
// owned until it is consumed. Callbacks arrive on the main thread at the next frame.
using System;
using System.Collections.Generic;
using UnityEngine;

public class GooglePurchase
{
    public string originalJson { get; internal set; }
    public string productId { get; internal set; }
    public string signature { get; internal set; }
}

public class GoogleSkuInfo { }

public class GoogleIAB
{
    static bool pay_next;
    static readonly Dictionary<string, GooglePurchase> owned = new Dictionary<string, GooglePurchase>();

    /// <summary>For a test's own code only: the store takes payment for the next purchase.</summary>
    public static void PayNextPurchase() { pay_next = true; }

    /// <summary>
    /// The key is ignored, and neither billingSupportedEvent nor billingNotSupportedEvent is
    /// raised. The plugin raises one of them once billing setup ends.
    /// </summary>
    public static void init(string publicKey) { Engine.Log.WriteLine("[billing] init"); }

    public static bool areSubscriptionsSupported() { return false; }

    /// <summary>
    /// The skus are ignored: every owned purchase is listed, and the sku details come back as an
    /// empty list. The plugin returns details for the skus asked.
    /// </summary>
    public static void queryInventory(string[] skus)
    {
        List<GooglePurchase> held = new List<GooglePurchase>(owned.Values);
        Engine.Post(() => GoogleIABManager.Owned(held));
    }

    public static void purchaseProduct(string sku)
    {
        Engine.Log.WriteLine("[billing] purchase " + sku + (pay_next ? ": paid" : ": not paid"));
        if (!pay_next)
        {
            Engine.Post(() => GoogleIABManager.PurchaseFailed(sku));
            return;
        }
        pay_next = false;
        GooglePurchase paid = owned[sku] = new GooglePurchase { productId = sku, originalJson = "{\"productId\":\"" + sku + "\",\"purchaseState\":0}" };
        Engine.Post(() => GoogleIABManager.PurchaseSucceeded(paid));
    }

    public static void consumeProduct(string sku)
    {
        GooglePurchase held;
        if (owned.Remove(sku, out held)) Engine.Post(() => GoogleIABManager.ConsumeSucceeded(held));
        else Engine.Post(() => GoogleIABManager.ConsumeFailed(sku));
    }
}

#pragma warning disable CS0067
public class GoogleIABManager : Prime31.AbstractManager
{
    public static event Action billingSupportedEvent;
    public static event Action<string> billingNotSupportedEvent;
    public static event Action<List<GooglePurchase>, List<GoogleSkuInfo>> queryInventorySucceededEvent;
    public static event Action<string> queryInventoryFailedEvent;
    public static event Action<string, string> purchaseCompleteAwaitingVerificationEvent;
    public static event Action<GooglePurchase> purchaseSucceededEvent;
    public static event Action<string> purchaseFailedEvent;
    public static event Action<GooglePurchase> consumePurchaseSucceededEvent;
    public static event Action<string> consumePurchaseFailedEvent;

#pragma warning restore CS0067

    internal static void Owned(List<GooglePurchase> held)
    {
        if (queryInventorySucceededEvent != null) queryInventorySucceededEvent(held, new List<GoogleSkuInfo>());
    }

    internal static void PurchaseFailed(string sku) { if (purchaseFailedEvent != null) purchaseFailedEvent(sku); }

    internal static void PurchaseSucceeded(GooglePurchase p) { if (purchaseSucceededEvent != null) purchaseSucceededEvent(p); }

    internal static void ConsumeSucceeded(GooglePurchase p) { if (consumePurchaseSucceededEvent != null) consumePurchaseSucceededEvent(p); }

    internal static void ConsumeFailed(string sku) { if (consumePurchaseFailedEvent != null) consumePurchaseFailedEvent(sku); }
}

namespace Prime31
{
    public class AbstractManager : MonoBehaviour
    {
        public static void createThreadingCallbackHelper() { }
    }

    public static class Utils
    {
        public static void logObject(object obj) { }
    }
}
