// Stand-in for the Android native plug-in (Google Play billing and sign-in, global namespace): billing is unavailable, so nothing is ever paid; sign-in is not connected.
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
    public const int BILLING_UNAVAILABLE = 3;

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

    static BillingResult Unavailable(string sku) => new BillingResult(BillingResult.BILLING_UNAVAILABLE, "Billing service unavailable", new GooglePurchaseTemplate { SKU = sku });

    public void AddProduct(string SKU) { }
    public void LoadStore() => ActionBillingSetupFinished?.Invoke(Unavailable(null));
    public void RetrieveProducDetails() => ActionRetrieveProducsFinished?.Invoke(Unavailable(null));
    public void Purchase(string SKU) => ActionProductPurchased?.Invoke(Unavailable(SKU));
    public void Consume(string SKU) => ActionProductConsumed?.Invoke(Unavailable(SKU));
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

    public void Connect() => ActionConnectionResultReceived?.Invoke(new GooglePlayConnectionResult { code = GP_ConnectionResultCode.CANCELED });
    public void Disconnect() { }
}

public class GooglePlayManager : SA_Singleton<GooglePlayManager>
{
    public GooglePlayerTemplate player { get; }
    public string currentAccount { get; }
}
