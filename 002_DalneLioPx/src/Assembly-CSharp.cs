/*
 * Builds a Unity shop screen together with some small UI helpers. CyclicScrollUtil wires a
 * subclass's item setup into a CyclicScrollWarpContent, whose items reposition, rename and
 * re-initialise themselves whenever their Index is set. ChargeView creates a ChargeItemView for
 * each eligible pay template in Awake. On OnOpen it asks PayModel for purchase info and hands each
 * view its price, looked up by SKU. A view refuses to buy until it holds that info, then pays
 * through either a payment-selection panel or PayModel.PayRequest, and OnChargeResult updates the
 * view. ChargeView also switches between the charge and VIP tabs.
 */
using System;
using System.Diagnostics;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Net.Sockets;
using System.Xml.Serialization;
using System.Xml.XPath;
using Facebook.Unity;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using DalneLio.Px;


public abstract class CyclicScrollUtil : MonoBehaviour
{
    private CyclicScrollWarpContent warpContent;
    protected abstract void onInitializeItem(GameObject go, int dataIndex);
    protected void InitScrollView(int count)
    {
        // A CyclicScrollWarpContent must exist on this object or one of its children; otherwise
        // the next line throws on a null reference.
        warpContent = transform.gameObject.transform.GetComponentInChildren<CyclicScrollWarpContent>();
        // Wraps the abstract onInitializeItem as the content's delegate, so each item's Index
        // setter can call back into the subclass with its game object and data index.
        warpContent.onInitializeItem = new CyclicScrollWarpContent.OnInitializeItem(onInitializeItem);
        warpContent.Init(count);
    }
}


[DisallowMultipleComponent]
public class CyclicScrollWarpContentItem : MonoBehaviour
{
    private int index = 0;
    /// <summary>
    /// Must be assigned before Index is set, because the Index setter dereferences it for both
    /// positioning and the callback.
    /// </summary>
    private CyclicScrollWarpContent warpContent;
    private void OnDestroy()
    {
        warpContent = null;
    }

    public CyclicScrollWarpContent WarpContent
    {
        set { warpContent = value; }
    }

    public int Index
    {
        get { return index; }
        set
        {
            index = value;
            transform.localPosition = warpContent.getLocalPositionByIndex(index);
            // Pads the object name to two characters for small indices, e.g. 7 becomes "07" and 12
            // stays "12".
            gameObject.name = index >= 10 ? string.Empty + index : "0" + index;
            // Negative indices still move and rename the item but never reach the data callback.
            if (warpContent.onInitializeItem != null && index >= 0)
            {
                warpContent.onInitializeItem(gameObject, index);
            }
        }
    }
}
namespace DalneLio.Px {
[AddComponentMenu("DalneLio/Px/ HpLine ")]
public class HpLine : MonoBehaviour
{
	#region Member Variables

	[SerializeField]
	private Image _hpValueIamge;
	#endregion

	#region Token: Publc/Protected methods

	public void SetHpValue(float value)
	{
		// Image.fillAmount takes a fraction from 0 to 1, so callers pass the remaining HP ratio
		// rather than an absolute value.
		_hpValueIamge.fillAmount = value;
	}
	#endregion
} // class
} // namespace



namespace DalneLio.Px {
/// <summary>
/// Manipulates the charge item view.
/// </summary>
public class ChargeItemView : MonoBehaviour
{
	
	#region Member varibles

	[SerializeField]
	private Text _lableText;

	[SerializeField]
	private Text _priceText;

	[SerializeField]
	private Text _priceSymbol;

	[SerializeField]
	private Text _diamondNumText;

	[SerializeField]
	private Image _cover;

	[SerializeField]
	private GameObject _label;

	/// <summary>
	/// Set by Init and read by every handler, so Init must run before clicks or payment results
	/// arrive.
	/// </summary>
	private PayTemplate _payTemplate;
    
	/// <summary>
	/// Stays null until UpdateChargeShow receives price data; OnClickBuy uses this to block
	/// purchases while prices are still loading.
	/// </summary>
	private PurchaseInfo _purchaseInfo;

	#endregion

	#region Token: Private. Publc/Protected methods
	/// <summary>
	/// Payment callback for both routes in OnClickBuy; it closes the loading panel that the direct
	/// PayRequest route opened.
	/// </summary>
	private void OnChargeResult(ResponseInfo result)
	{
        Debug.Log("==>> mysku is!!" + _payTemplate.SKU);
		GlobalLoadingDelayPannel.Instance.Close();
		if(result.Status == RequestStatus.SUCCESS)
		{
            Singleton<GlobalDialogPannel>.Instance.ShowTips(TxtConst.Instance.WaitPayRequestTips);

			// After a successful diamond purchase the first-pay label is hidden. The text switches
			// to the base-plus-gift form, e.g. Diamond 60 and GiftDiamond 6 give "60+6" followed
			// by the item name.
			if (_payTemplate.Type == TemplateType.DIAMOND)
			{
				_label.SetActive(false);
                Debug.Log("==>> Diamond charge ok!!");
                if (_payTemplate.GiftDiamond != 0)
                {
                    _diamondNumText.text = _payTemplate.Diamond + "+" +  _payTemplate.GiftDiamond + TxtConst.Instance.DiamondItemName;
                }
			}
			else if (_payTemplate.Type == TemplateType.MONTH_CARD)
			{
				// A bought month card hides its item, matching AddChargeItems, which skips month
				// cards the player already owns.
				gameObject.SetActive(false);
				Debug.Log("==>> Buy month card ok!!");
			}
		}
		else
		{
			TipsUtility.WarningTips(TxtConst.Instance.ChargeProductFailedStr + result.Msg);
			Debug.LogWarning("==>> Product Purchase Failed", result.Msg);
		}
	}

	#endregion
	#region Token: Publc/Protected methods

	public void Init(PayTemplate template)
	{
		_payTemplate = template;
		// Placeholder price until UpdateChargeShow replaces it with the localized price.
		_priceText.text = "loading";
		_priceSymbol.text = TxtConst.Instance.ChargeCurrencySymbol;
		// The cover image comes from Resources by product id, e.g. ProductId 3 loads
		// "Charge/charge_3".
		var texture = Resources.Load<Texture>(string.Format("Charge/charge_{0}", _payTemplate.ProductId));
		if (_payTemplate.Type == TemplateType.DIAMOND)
		{
            //头一次半额计算
		    var pList = SingletonBase<VipModel>.Instance.ProductPurchaseds;
            // The first-purchase offer shows only when the purchased list is loaded and lacks this
            // product; a null list shows no label.
            var isHalfOpen = pList != null && !pList.Contains(_payTemplate.ProductId);
		    if (isHalfOpen)
		    {
			    _lableText.text = TxtConst.Instance.FirstPayDouble;
			    _label.SetActive(true);
		    }
			_diamondNumText.gameObject.SetActive(true);
            // While the first-purchase offer applies, the gift amount is left out and only the
            // base diamonds are shown.
            if (template.GiftDiamond == 0 || isHalfOpen)
            {
                _diamondNumText.text = template.Diamond + TxtConst.Instance.DiamondItemName;
            }
            else
            {
                _diamondNumText.text = template.Diamond + "+" + template.GiftDiamond + TxtConst.Instance.DiamondItemName;
            }
		}
		else
		{
			_diamondNumText.gameObject.SetActive(false);
		}
		OnPicLoadSuccess(texture);
		GetComponent<Button>().onClick.AddListener(OnClickBuy);
	}

	private void OnDestroy()
	{
		// Frees the texture behind the cover sprite when the item is destroyed.
		Destroy(_cover.sprite.texture);
	}

	private void OnPicLoadSuccess(Texture texture)
	{
		// An existing sprite is kept. Otherwise one is built over the whole texture with its pivot
		// at the bottom-left corner.
		if (_cover.sprite == null)
		{
			_cover.sprite = Sprite.Create(
				texture as Texture2D,
				new Rect(0, 0, texture.width, texture.height),
				new Vector2(0, 0)
			);
		}
		_cover.enabled = true;
		_cover.SetNativeSize();
	}

	/// <summary>
	/// Raise the click buy event.
	/// </summary>
	private void OnClickBuy()
	{
	    Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
        // No purchase info yet means prices have not arrived from ChargeView.OnPullDataComplete,
        // so the player only gets a loading tip.
        if (_purchaseInfo == null)
        {

            TipsUtility.WarningTips(TxtConst.Instance.ChargeProductDataLoadingStr);
            return;
        }

        // With alternative payment enabled, a selection panel is created under ChargeView and
        // given the product id mapped from the SKU, the SKU and OnChargeResult as its result
        // callback.
        if (SingletonBase<PayModel>.Instance.IsOpenOtherPayMethond)
        {
            var bluePaySelectPanelGo = Instantiate(Resources.Load<GameObject>("Bluepay/BluePaySelectPanel"))as GameObject;
            bluePaySelectPanelGo.transform.SetParent(ChargeView.Instance.transform);
            var bluePaySelectPanelView = bluePaySelectPanelGo.GetComponent<BluePaySelectPanelView>();
            bluePaySelectPanelView.Init(SingletonBase<TemplateCenter>.Instance.SKU2ProductId(_payTemplate.SKU), _payTemplate.SKU, OnChargeResult);
        }
        else
        {
            Debug.Log("==>> Start buy item type: " +
                      _payTemplate.Type + "   id: " +
                      _payTemplate.SKU);

            // The loading panel shown here is closed by OnChargeResult when the request finishes.
            GlobalLoadingDelayPannel.Instance.Show(SingletonBase<PayModel>.Instance.PayTips);
            SingletonBase<PayModel>.Instance.PayRequest(_payTemplate.SKU, SingletonBase<PayModel>.Instance.PayHandler, OnChargeResult);
        }
	}

	public void UpdateChargeShow(PurchaseInfo purchaseInfo)
	{
		// A null result leaves the price at "loading" and _purchaseInfo null, so the item stays
		// unbuyable.
		if (purchaseInfo == null)
		{
			Debug.LogWarning(
				string.Format(
					"==>> Retreive data for product [type:{0}, id{1}] failed!",
					_payTemplate.Type,
					_payTemplate.SKU
				)
			);
			return;
		}

		_purchaseInfo = purchaseInfo;
		_priceText.text = _purchaseInfo.LocalizedPrice.ToString();
	}

	#endregion

}  // class
}  // namespace
namespace DalneLio.Px {
public class ChargeView : NodeView 
{

	#region Member Variables

	[SerializeField]
	private RectTransform _front;

	[SerializeField]
	private CanvasGroup _backGround;

    [SerializeField]
    public Button BtClose;

    [SerializeField]
    private GameObject _tipBG;

    [SerializeField]
    private GameObject _chargeItemPrefab;

    [SerializeField]
    private GridLayoutGroup _listRoot;

    [SerializeField]
    private ScrollRect _scrollRect;

    [SerializeField]
    private Button _bluepayCashCardbtn;

    [SerializeField, Header("Header panel")]
    private Transform _chargeIconTr;

    [SerializeField]
    private Transform _vipIconTr;

    [SerializeField]
    private Button _toChargeBtn;

    [SerializeField]
    private Button _toVipBtn;

    [SerializeField]
    private GameObject _chargeWindowGo;

    [SerializeField]
    private GameObject _vipWindowGo;

    [SerializeField]
    private GameObject _downTextGo;

    [SerializeField, Header("Vip panel")]
    private VipChargeView _vipChargeView;

    private UnityAction _windowOpenedCallBack = null;

    private List<ActivityData> _payActivityDatas;

    private List<ChargeItemView> _chargeItemViews;

    private List<PayTemplate> _payTemplates;

    #endregion

    #region Token: Static methods

    private static ChargeView _instance;

    /// <summary>
    /// Lazily finds the scene's ChargeView with FindObjectOfType and caches it. If none exists it
    /// logs an error and returns null, and it searches again on the next access.
    /// </summary>
    public static ChargeView Instance
    {
        get 
		{
			if (_instance == null)
			{
		    		_instance = (ChargeView)FindObjectOfType(typeof(ChargeView));
		 
            		if (_instance == null)
            		{
                		Debug.LogError("An _instance of " + typeof(ChargeView) +
                   		" is needed in the scene, but there is none.");
            		}   
			}
			return _instance;
		}
    }

    /// <summary>
    /// Checks the cached field only, without triggering the scene search that Instance performs.
    /// </summary>
    public static bool HasInstance
    {
        get { return _instance != null; }
    }

    #endregion

    #region Token: Mono methods

    /// <summary>
    /// Builds the item views and _payTemplates that OnPullDataComplete later pairs with purchase
    /// data.
    /// </summary>
    private void Awake()
    {
		GetComponent<Canvas>().worldCamera = Camera.main;
        AddChargeItems();
    }

    private void Start()
    {
        var tipsText = _tipBG.GetComponentInChildren<Text>();
        if (tipsText != null)
        {
            tipsText.text = TxtConst.Instance.ChargeProductDataLoadingStr;
        }
        bool blueyPayIsOpen = SingletonBase<PayModel>.Instance.IsThirdPartPayMethondOpen("bluepay");
        bool molpayIsOpen = SingletonBase<PayModel>.Instance.IsThirdPartPayMethondOpen("mol");

        // The cash-card button appears only when alternative payment is on and at least one of the
        // bluepay or mol methods is open.
        _bluepayCashCardbtn.gameObject.SetActive(SingletonBase<PayModel>.Instance.IsOpenOtherPayMethond && (blueyPayIsOpen || molpayIsOpen));

        _toVipBtn.onClick.AddListener(OpenVipWindow);
        _toChargeBtn.onClick.AddListener(OpenChargeWindow);
        _bluepayCashCardbtn.onClick.AddListener(OnClickBluepayCashCardBtn);
    }
    private void OnClickBluepayCashCardBtn()
    {
        var bluePaySelectPanelGo = Instantiate(Resources.Load<GameObject>("Bluepay/BluePaySelectPanel"))as GameObject;
        bluePaySelectPanelGo.transform.SetParent(ChargeView.Instance.transform);
        var bluePaySelectPanelView = bluePaySelectPanelGo.GetComponent<BluePaySelectPanelView>();
        // Opens the selection panel without a product, passing empty ids and no result callback.
        bluePaySelectPanelView.Init(string.Empty, string.Empty);
    }

    /// <summary>
    /// Returns the diamond templates in their ChargeTemplates order, then appends the first
    /// month-card template, so the month card is listed last.
    /// </summary>
    private List<PayTemplate> GetPayTemplateByViewSort()
    {
        var diamondsTemplate = new List<PayTemplate>(Array.FindAll(SingletonBase<PayModel>.Instance.ChargeTemplates, (data) => {
            return data.Type == TemplateType.DIAMOND;
        }));
        diamondsTemplate.Add(Array.Find(SingletonBase<PayModel>.Instance.ChargeTemplates, (data) => {
            return data.Type == TemplateType.MONTH_CARD;
        }));
        return diamondsTemplate;
    }

    private void AddChargeItems()
    {
        _chargeItemViews = new List<ChargeItemView>();
        _payTemplates = GetPayTemplateByViewSort();

        for (int i = 0; i < _payTemplates.Count; i++)
        {
            var type = _payTemplates[i].Type;
		    // The && binds tighter than ||, so an item is skipped when it is a month card the
		    // player already owns, or when its template type is Empty.
		    if (type == TemplateType.MONTH_CARD && SingletonBase<VipModel>.Instance.HaveMonthCard
			    ||type == TemplateType.Empty)
            {
                continue;
            }
            var chrgeItem = Utils.AddChild(_listRoot.gameObject, _chargeItemPrefab);
            var chargeItemView = chrgeItem.GetComponent<ChargeItemView>();
            chargeItemView.Init(_payTemplates[i]);
            _chargeItemViews.Add(chargeItemView);
            // Recomputes the grid layout after each child so the list size keeps up with the added
            // items.
            _listRoot.CalculateLayoutInputVertical();
        }
        // More than eight templates allows elastic overscroll, while shorter lists are clamped.
        // The count includes templates skipped above.
        if (_payTemplates.Count > 8)
        {
            _scrollRect.movementType = ScrollRect.MovementType.Elastic;
        }
        else
        {
            _scrollRect.movementType = ScrollRect.MovementType.Clamped;
        }
    }

    /// <summary>
    /// Unhooks the tab and cash-card listeners and clears the cached instance so Instance will
    /// search the scene again.
    /// </summary>
    public void OnDestroy()
    {
        _toVipBtn.onClick.RemoveListener(OpenVipWindow);
        _toChargeBtn.onClick.RemoveListener(OpenChargeWindow);
        _bluepayCashCardbtn.onClick.RemoveListener(OnClickBluepayCashCardBtn);
        _instance = null;
    }

    #endregion

    #region Token: Publc/Protected methods

    /// <summary>
    /// Raises the bt close event.
    /// </summary>
    public void OnBtClose()
    {
        Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonOut);
        Singleton<GeneralView>.Instance.CloseCurrentNodeView(null);
    }

    public override void OnOpen(UnityAction callback, INodeViewParam param = null)
    {
        // Re-enables the close button that OnClose disabled at the end of its animation.
        BtClose.interactable = true;
        // The price pull is asynchronous; OnPullDataComplete fills the item prices when it
        // returns.
        SingletonBase<PayModel>.Instance.PullPurchaseInfo(OnPullDataComplete);
        OpenChargeWindow();
        InitVipPanel();

        var iWindowToChange = param as TargetChargeWindow;
        // The charge tab is the default; only an explicit VIP target switches to the VIP tab.
        if (iWindowToChange != null && iWindowToChange.TargetWindow == TargetChargeWindowEnum.VIP)
        {
            OpenVipWindow();
        }

		// Refreshes the VIP panel whenever a payment arrives; OnClose removes this listener, so
		// each open and close stays paired.
		SingletonBase<GlobalMessage>.Instance.PayArriveEvent.AddListener(InitVipPanel);

		//player top up payment open window

		AnimationUtility.AnimaBGfdFGrise(_front.gameObject, _backGround, Vector3.zero, () => {
		});
		callback.SafeInvoke();
    }

    /// <summary>
    /// The int parameter only fits the PayArriveEvent signature and is ignored.
    /// </summary>
    private void InitVipPanel(int money = 0)
    {
		
        _vipChargeView.InitPanel();
    }

    /// <summary>
    /// Invokes the stored callback at most once, then clears it.
    /// </summary>
    private void TryPullDataOk()
    {
        _windowOpenedCallBack.SafeInvoke();
        _windowOpenedCallBack = null;
    }

    private void OnPullDataComplete(List<PurchaseInfo> purchaseInfos)
    {
	// A count mismatch is logged, but processing still covers the shorter of the two lists.
	if(purchaseInfos.Count != _chargeItemViews.Count){
		UnityEngine.Debug.LogError("出现数据不一致问题了！！！！！");
	}
    	var length = Mathf.Min(purchaseInfos.Count, _chargeItemViews.Count);
        for (var i = 0; i < length; i++)
        {
	    // Prices are matched by the SKU of the template at the same index, not by their position
	    // in purchaseInfos.
	    var info = purchaseInfos.Find(item=>item.Id==_payTemplates[i].SKU);
	    if(info!=null){
	            _chargeItemViews[i].UpdateChargeShow(info);
	    }else{
		Debug.LogError("没有找到 对应的 价格数据 sku id="+SingletonBase<PayModel>.Instance.ChargeTemplates[i].SKU);
	    }	
        }
    }


	
    /// <summary>
    /// Raises the close event.
    /// </summary>
    /// <param name="callback">Callback.</param>
    public override void OnClose(UnityAction callback)
    {
		//player top up payment close window	
		AnimationUtility.AnimaBGfdFGdecraece(_front.gameObject, _backGround, () => {
			// The close button is disabled only after the fade-out animation finishes, and then
			// the caller's callback runs.
			BtClose.interactable = false;
			callback.Invoke();
		});
		SingletonBase<GlobalMessage>.Instance.PayArriveEvent.RemoveListener(InitVipPanel);
		
    }

    /// <summary>
    /// Hides the front panel and resets it to the local origin.
    /// </summary>
    private void SetPostionToNormalState()
    {
        _front.gameObject.SetActive(false);
        _front.localPosition = Vector3.zero;
    }
    /// <summary>
    /// Raises the resume event.
    /// </summary>
    /// <param name="callback">Callback.</param>
    public override void OnResume(UnityAction callback)
    {
		
    }

	/// <summary>
	/// Shows the charge tab and its footer text and hides the VIP tab. Moving the charge icon and
	/// VIP button to last sibling draws them above their siblings.
	/// </summary>
	private void OpenChargeWindow()
	{
		_chargeWindowGo.gameObject.SetActive(true);
		_vipWindowGo.gameObject.SetActive(false);
		_downTextGo.SetActive(true);
		_chargeIconTr.SetAsLastSibling();
		_toVipBtn.transform.SetAsLastSibling();
		
	}

	/// <summary>
	/// Mirror of OpenChargeWindow: shows the VIP tab, hides the footer text and brings the VIP icon
	/// and charge button to the top.
	/// </summary>
	private void OpenVipWindow()
	{
		_vipWindowGo.gameObject.SetActive(true);
		_chargeWindowGo.gameObject.SetActive(false);
		_downTextGo.SetActive(false);
		_vipIconTr.SetAsLastSibling();
        _toChargeBtn.transform.SetAsLastSibling();
    }

    #endregion
}  // class
}  // namespace
namespace DalneLio.Px {
/// <summary>
/// Serializable so the three sprites can be edited as a nested group on the components that use it.
/// </summary>
[Serializable]
public class ButtonSpriteGroup
{
	public Sprite EnabledSprite;
	public Sprite DisabledSprite;
	public Sprite ClickedSprite;
}
} // namespace

namespace DalneLio.Px
{
/// <summary>
/// Passed to ChargeView.OnOpen to choose the opening tab; only the VIP value changes the default
/// charge tab.
/// </summary>
public class TargetChargeWindow : INodeViewParam
{
    private readonly TargetChargeWindowEnum _targetChargeWindow;
    public TargetChargeWindow(TargetChargeWindowEnum targetChargeWindow)
    {
        _targetChargeWindow = targetChargeWindow;
    }
    public TargetChargeWindowEnum TargetWindow
    {
        get { return _targetChargeWindow; }
    }
}
}
