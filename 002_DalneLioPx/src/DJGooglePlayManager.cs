/*
 * Wraps a Google Play sign-in plugin and an Android in-app billing plugin behind one singleton.
 * For sign-in, InitGooglePlay subscribes the connection listeners, and ConnectGooglePlay stores a
 * callback that OnConnectionResultReceived fires once and then clears. For purchases,
 * InitPlayStore registers SKUs and billing handlers once and then loads the store. After billing
 * setup succeeds, product details are fetched, products still owned are consumed, and the product
 * list is published through OnRetrieveProductsSuccess. Every successful purchase is consumed at
 * once, so each SKU can be bought again.
 */
using UnityEngine;
using DalneLio;
using DalneLio.Px;

using UnityEngine.Events;
using Debug = DalneLio.Debug;

public class DJGooglePlayManager : SA_Singleton<DJGooglePlayManager>
{
    /// <summary>
    /// Guards InitPlayStore so SKUs and the static billing handlers are added only on the first
    /// call; later calls only reload the store.
    /// </summary>
    private bool _isInitPlayerStore = false;
    public readonly UnityEvent<GoogleProductTemplate[]> OnRetrieveProductsSuccess = new MessageEvent<GoogleProductTemplate[]>();
    public readonly UnityEvent<BillingResult> OnPurchaseComplete = new MessageEvent<BillingResult>();

    /// <summary>
    /// Callback for the pending connect. It is cleared after one result, and a second
    /// ConnectGooglePlay call before that result replaces it.
    /// </summary>
    private UnityAction<bool,GooglePlayerTemplate,string> _onConnectGooglePlayResultReceived = null;

    /// <summary>
    /// 初始化GooglePlay 
    /// 应用程序启动时立即调用
    /// </summary>
    public void InitGooglePlay()
    {
        // Must run before ConnectGooglePlay, or the connection result has no handler to pass it to
        // the stored callback.
        GooglePlayConnection.ActionPlayerConnected += OnPlayerConnected;
        GooglePlayConnection.ActionConnectionResultReceived += OnConnectionResultReceived;
    }

    /// <summary>
    /// 连接到Google Play
    /// </summary>
    /// <param name="onConnectGooglePlayResultReceived"></param>
    public void ConnectGooglePlay(UnityAction<bool,GooglePlayerTemplate,string> onConnectGooglePlayResultReceived)
    {
        Debug.Log("==>> GooglePlayConnection.Instance.Connect();");
        // Stored before Connect so that a result raised during Connect still finds the callback.
        _onConnectGooglePlayResultReceived = onConnectGooglePlayResultReceived;
        GooglePlayConnection.Instance.Connect();
    }

    /// <summary>
    /// 断开连接
    /// </summary>
    public void Disconnect()
    {
        GooglePlayConnection.Instance.Disconnect();
    }

    /// <summary>
    /// 初始化应用商店
    /// 登陆成功后立即调用
    /// </summary>
    public void InitPlayStore(PayTemplate[] payTemplates)
    {
        if(!_isInitPlayerStore)
        {
            // Runs on the first call only, so templates passed to later calls are never added as
            // products.
            SetProducts(payTemplates);
            AndroidInAppPurchaseManager.ActionProductPurchased += OnProductPurchased;  //购买完成后的回调
			AndroidInAppPurchaseManager.ActionProductConsumed += OnProductConsumed;
			// OnBillingConnected unsubscribes itself on its first result, so only the first
			// billing setup leads to product retrieval.
			AndroidInAppPurchaseManager.ActionBillingSetupFinished += OnBillingConnected;

            _isInitPlayerStore = true;
        }

        // Runs on every call, including calls after the first.
        AndroidInAppPurchaseManager.Instance.LoadStore();
    }

    /// <summary>
    /// 购买
    /// </summary>
    /// <param name="SKU"></param>
    public static void Purchase(string SKU) {
		// The result arrives through OnProductPurchased, which consumes the SKU when the purchase
		// succeeds.
		AndroidInAppPurchaseManager.Instance.Purchase(SKU);
	}

    /// <summary>
	/// Consume product service method.
	/// </summary>
    /// <param name="SKU"></param>
	public static void Consume(string SKU) {
		AndroidInAppPurchaseManager.Instance.Consume(SKU);
	}

	void Awake() {
    }

    /// <summary>
    /// 设置购买商品
    /// </summary>
    void SetProducts(PayTemplate[] payTemplates)
    {
        for (int i = 0; i < payTemplates.Length;++i)
		{
			AndroidInAppPurchaseManager.Instance.AddProduct(payTemplates[i].SKU);
		}
		

	}



	//--------------------------------------
	//  付款流程
	//--------------------------------------
    static void OnProcessingPurchasedProduct(GooglePurchaseTemplate purchase) {
        // Consuming right after a successful purchase lets the same SKU be bought again.
        Consume(purchase.SKU);
    }

    static void OnProcessingConsumeProduct(GooglePurchaseTemplate purchase) {
    }
	//  OnProductPurchased (付款成功后响应接口)
	static void OnProductPurchased(BillingResult result) {
        // Listeners receive every result, including failed ones, and this happens before
        // consumption is requested.
        DJGooglePlayManager.Instance.OnPurchaseComplete.Invoke(result);

		if(result.isSuccess) {
			OnProcessingPurchasedProduct(result.purchase);
		}
		Debug.Log("==>> Purchased Responce: " + result.response.ToString() + " " + result.message);
    	Debug.Log("==>>" + result.purchase.originalJson);
	}


	//  OnProductConsumed(消费完成后的响应 自动调用处理该函数)
	static void OnProductConsumed(BillingResult result) {
		if(result.isSuccess) {
			OnProcessingConsumeProduct(result.purchase);
		}
        Debug.Log("==>> Cousume Responce: " + result.response.ToString() + " " + result.message);
	}

	static void OnBillingConnected(BillingResult result) {
		// Removes itself so that only this first setup result triggers product retrieval.
		AndroidInAppPurchaseManager.ActionBillingSetupFinished -= OnBillingConnected;

		if(result.isSuccess) {
			AndroidInAppPurchaseManager.Instance.RetrieveProducDetails();
			// OnRetrieveProductsFinised removes this subscription when it fires, so it is not left
			// attached.
			AndroidInAppPurchaseManager.ActionRetrieveProducsFinished += OnRetrieveProductsFinised; 
		}
		
        Debug.Log ("==>> Connection Responce: " + result.response.ToString() + " " + result.message);
	}
		
	//--------------------------------------
	// GooglePlayConnection Listeners
	//--------------------------------------

    private void OnPlayerConnected() {
        Debug.Log(GooglePlayManager.Instance.player.name + "(" + GooglePlayManager.Instance.currentAccount + ")");
	}

    private void OnConnectionResultReceived(GooglePlayConnectionResult result)
    {
		if(result.IsSuccess)
        {
            Debug.Log("==>> connect succes!");
            Debug.Log("==>> OnPlayerConnected [Name:"  + GooglePlayManager.Instance.player.name + "]  [id:"+GooglePlayManager.Instance.player.playerId+"]  account["+GooglePlayManager.Instance.currentAccount +"]");
		}
        else
        {
            Debug.Log("==>> conncection failed" + result.code.ToString());
		}
        // Passes the success flag, the current player and the result code as text, then drops the
        // callback so later connection results do not reach it.
        _onConnectGooglePlayResultReceived.SafeInvoke(result.IsSuccess,GooglePlayManager.Instance.player,result.code.ToString());
        _onConnectGooglePlayResultReceived = null;
    }

    static void OnRetrieveProductsFinised(BillingResult result) {
        // Also removes itself, so it handles a single retrieval result.
        AndroidInAppPurchaseManager.ActionRetrieveProducsFinished -= OnRetrieveProductsFinised;

        if (result.isSuccess) {
            Debug.Log("==>>  Loaded products usccesss");
            foreach (GoogleProductTemplate tpl in AndroidInAppPurchaseManager.instance.Inventory.Products) {
                Debug.Log(tpl.Title);
                Debug.Log(tpl.OriginalJson);
            }
            // Runs before listeners get the product list, so owned products are sent for
            // consumption first.
            UpdateStoreData();

            Instance.OnRetrieveProductsSuccess.Invoke(AndroidInAppPurchaseManager.instance.Inventory.Products.ToArray());
        }
        Debug.Log("==>> Connection Responce: " + result.response.ToString() + " " + result.message);
    }

    /// <summary>
    /// Updates the store data.
    /// 商品信息更新
    /// </summary>
    public static void UpdateStoreData()
    {

        // Example: a SKU bought earlier whose consume never completed still shows as purchased in
        // the inventory, so Consume is requested for it again here.
        foreach(GoogleProductTemplate tpl in AndroidInAppPurchaseManager.instance.Inventory.Products) {
            if(AndroidInAppPurchaseManager.instance.Inventory.IsProductPurchased(tpl.SKU)) {
                Debug.Log ("==> Forget consume products found!" + tpl.Title);
                Consume(tpl.SKU);
            }
		}
	}	
}
