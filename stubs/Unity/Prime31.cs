// Stand-in for the Prime31 Google Play billing plugin. Nothing is ever paid: the inventory is
// empty and every purchase fails. Callbacks arrive on the main thread at the next frame.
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
    public static void init(string publicKey) { Engine.Log.WriteLine("[billing] init"); }

    public static bool areSubscriptionsSupported() { return false; }

    public static void queryInventory(string[] skus)
    {
        Engine.Post(GoogleIABManager.NothingOwned);
    }

    public static void purchaseProduct(string sku)
    {
        Engine.Log.WriteLine("[billing] purchase " + sku + ": not paid");
        Engine.Post(() => GoogleIABManager.PurchaseFailed(sku));
    }

    public static void consumeProduct(string sku)
    {
        Engine.Post(() => GoogleIABManager.ConsumeFailed(sku));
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

    internal static void NothingOwned()
    {
        if (queryInventorySucceededEvent != null) queryInventorySucceededEvent(new List<GooglePurchase>(), new List<GoogleSkuInfo>());
    }

    internal static void PurchaseFailed(string sku) { if (purchaseFailedEvent != null) purchaseFailedEvent(sku); }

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
