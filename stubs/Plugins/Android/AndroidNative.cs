// Stand-in for the Android native plug-in (Google Play billing and sign-in, global namespace): the store connects and lists the products
// added (no prices: the stand-in has none), but a purchase is declined, so nothing is ever paid, unless a test's own call sets
// AndroidInAppPurchaseManager.PaidByTest; sign-in is not connected.
using System;
using System.Collections.Generic;
using UnityEngine;

public abstract class SA_Singleton<T> : MonoBehaviour where T : MonoBehaviour
{
    static T _instance;

    public static T Instance
    {
        get
        {
            if (_instance == null) _instance = FindObjectOfType<T>();
            if (_instance == null) _instance = new GameObject(typeof(T).Name).AddComponent<T>();
            return _instance;
        }
    }

    public static T instance => Instance;
}

public class GooglePurchaseTemplate
{
    public string SKU;
    public string originalJson = "";
    public string signature = "";
}

public class GoogleProductTemplate
{
    public string SKU, Title, LocalizedPrice, PriceCurrencyCode, OriginalJson;
    public float Price;
}

public class BillingResult
{
    public const int BILLING_UNAVAILABLE = 3, BILLING_RESPONSE_RESULT_ERROR = 6;

    public BillingResult(int response, string message, GooglePurchaseTemplate purchase = null)
    {
        this.response = response; this.message = message; this.purchase = purchase;
    }

    public int response { get; }
    public string message { get; }
    public GooglePurchaseTemplate purchase { get; }
    public bool isSuccess => response == 0;
}

public class AndroidInventory
{
    public List<GoogleProductTemplate> Products { get; } = new List<GoogleProductTemplate>();
    public bool IsProductPurchased(string SKU) => false;
}

public class AndroidInAppPurchaseManager : SA_Singleton<AndroidInAppPurchaseManager>
{
    public static event Action<BillingResult> ActionBillingSetupFinished, ActionRetrieveProducsFinished, ActionProductPurchased, ActionProductConsumed;

    public AndroidInventory Inventory { get; } = new AndroidInventory();

    /// <summary>Set only by a test's own call: purchases then complete (the order is still validated by the pay server).</summary>
    public static bool PaidByTest;

    /// <summary>
    /// A bought product's signature here is a fixed word, not the Base64 signature Google Play
    /// computes over the purchase JSON. The order id is a fresh GUID for each purchase.
    /// </summary>
    static BillingResult Ok(string sku, string json = "") => new BillingResult(0, "OK", new GooglePurchaseTemplate { SKU = sku, originalJson = json, signature = json == "" ? "" : "stand-in" });

    public void AddProduct(string SKU)
    {
        if (!Inventory.Products.Exists(p => p.SKU == SKU)) Inventory.Products.Add(new GoogleProductTemplate { SKU = SKU, Title = SKU, LocalizedPrice = "", PriceCurrencyCode = "", OriginalJson = "" });
    }
    // As the device's billing service, each answer comes on a later frame.
    public void LoadStore() => Later(() => ActionBillingSetupFinished?.Invoke(Ok(null)));
    public void RetrieveProducDetails() => Later(() => ActionRetrieveProducsFinished?.Invoke(Ok(null)));
    public void Purchase(string SKU) => Later(() => ActionProductPurchased?.Invoke(PaidByTest
        ? Ok(SKU, "{\"orderId\":\"" + Guid.NewGuid().ToString("N") + "\",\"productId\":\"" + SKU + "\",\"purchaseState\":0}")
        : new BillingResult(BillingResult.BILLING_RESPONSE_RESULT_ERROR, "Payment declined", new GooglePurchaseTemplate { SKU = SKU })));
    public void Consume(string SKU) => Later(() => ActionProductConsumed?.Invoke(Ok(SKU)));

    void Later(Action answer) => StartCoroutine(NextFrame(answer));

    static System.Collections.IEnumerator NextFrame(Action answer)
    {
        yield return null;
        answer();
    }
}

public enum GP_ConnectionResultCode { CANCELED = 13 }

public class GooglePlayConnectionResult
{
    public GP_ConnectionResultCode code;
    public bool IsSuccess => false;
}

public class GooglePlayerTemplate
{
    public string playerId { get; }
    public string name { get; }
}

public class GooglePlayConnection : SA_Singleton<GooglePlayConnection>
{
    public static event Action ActionPlayerConnected;
    public static event Action<GooglePlayConnectionResult> ActionConnectionResultReceived;

    /// <summary>
    /// Answers on the same call, always with CANCELED, so ActionPlayerConnected is never raised.
    /// Google Play reports a connection result later, once its sign-in flow ends.
    /// </summary>
    public void Connect() => ActionConnectionResultReceived?.Invoke(new GooglePlayConnectionResult { code = GP_ConnectionResultCode.CANCELED });
    public void Disconnect() { }
}

public class GooglePlayManager : SA_Singleton<GooglePlayManager>
{
    public GooglePlayerTemplate player { get; }
    public string currentAccount { get; }
}
