/*
 * Drives a multi-level payment selection panel through a stack of BluePayScrollView pages. Init
 * works out which channels are open and shows the first level: cash-card channels when productId
 * is empty, purchase channels otherwise. Clicking an item either pushes a deeper page through
 * GenerateScrollView or starts a payment through BluePayPayMethond, MolPayMethond,
 * MyCardPayMethond or PayModel. The back button pops the top page and reveals the one beneath it,
 * and it destroys the panel once the stack is empty.
 */
using System;
using System.Collections.Generic;
using DalneLio.Px;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;


namespace DalneLio.Px
{
  [AddComponentMenu("DalneLio/Px/ BluePaySelectPanel ")]
  public class BluePaySelectPanelView : MonoBehaviour
  {
    [SerializeField]
    private Button _backBtn;
    [SerializeField]
    private GameObject _scrollViewGo;
    [SerializeField]
    private Transform _scrollVeiwParentTransform;
    private List<BluePayPayMethond> _bluePayPayMethondList;
    private string _productId;
    private string _SKU;
    /// <summary>
    /// Completion callback handed to PayModel.PayRequest, used only by the default channel.
    /// </summary>
    private UnityAction<DalneLio.Px.ResponseInfo> _onNormalPayComplete;

    /// <summary>
    /// Channel keys serve both as sprite names (MainPicName) and as switch cases in the click
    /// handlers, so the strings must match exactly.
    /// </summary>
    private List<string> _cashcardOpenChannel;
    private List<string> _normalOpenChannel;

    /// <summary>
    /// Pages in display order, with the visible page on top. GenerateScrollView pushes and
    /// OnClickBackBtn pops.
    /// </summary>
    private Stack<BluePayScrollView> _stack = new Stack<BluePayScrollView>();

    private void Start()
    {
      _backBtn.onClick.AddListener(OnClickBackBtn);
    }

    private void Destroy()
    {
      _backBtn.onClick.RemoveListener(OnClickBackBtn);
    }

    public void Init(string productId, string SKU, UnityAction<DalneLio.Px.ResponseInfo> onPayRequestSuccess = null)
    {
      _cashcardOpenChannel = new List<string>();
      _normalOpenChannel = new List<string>();
      // The store channel is always first in the purchase list. The cash-card list stays empty
      // unless a third-party channel is open.
      _normalOpenChannel.Add("Bluepay/googlepay");


      if (SingletonBase<PayModel>.Instance.IsThirdPartPayMethondOpen("bluepay"))
      {
        _cashcardOpenChannel.Add("Bluepay/bluepay");
        _normalOpenChannel.Add("Bluepay/bluepay");
      }

      if (SingletonBase<PayModel>.Instance.IsThirdPartPayMethondOpen("mol"))
      {
        _cashcardOpenChannel.Add("Bluepay/molpay");
        _normalOpenChannel.Add("Bluepay/molpay");
      }

      // MyCard is added only to the purchase list, never to the cash-card list.
      if (SingletonBase<PayModel>.Instance.IsThirdPartPayMethondOpen("mycard"))
      {
        _normalOpenChannel.Add("Bluepay/mycard");
      }

      _productId = productId;
      _SKU = SKU;
      _onNormalPayComplete = onPayRequestSuccess;
      transform.localScale = Vector3.one;
      transform.localPosition = Vector3.zero;

      var list = new List<BluePayItem.BluePayItemParam>();

      // An empty productId selects the recharge list.
      if (_productId == string.Empty || _productId.Equals(string.Empty)) //点击了充值的
      {
        //显示第一级的CashCard支付渠道
        for (var i = 0; i < _cashcardOpenChannel.Count; i++)
        {
          // Index is the position in _cashcardOpenChannel, which OnClickCashCardOneLevelItem uses
          // to read the channel back.
          var temp = new BluePayItem.BluePayItemParam
          {
            Index = i,
            OnClickAction = OnClickCashCardOneLevelItem,
            MainPicName = _cashcardOpenChannel[i]
          };
          list.Add(temp);
        }
      }
      else//是点击了购买按钮
      {
        //显示第一级的Normal支付渠道
        for (var i = 0; i < _normalOpenChannel.Count; i++)
        {
          var temp = new BluePayItem.BluePayItemParam
          {
            Index = i,
            OnClickAction = OnClickNormalOneLevelItem,
            MainPicName = _normalOpenChannel[i]
          };
          list.Add(temp);
        }
      }

      GenerateScrollView(list);
    }

    public void OnClickCashCardOneLevelItem(int index)
    {
      var channel = _cashcardOpenChannel[index];

      switch (channel)
      {
        case "Bluepay/bluepay":
          {
            var list = new List<BluePayItem.BluePayItemParam>();
            // Builds one item per country by casting 0, 1 and 2 to BluePayCountryType, so the
            // enum's first three values must be the supported countries.
            for (var i = 0; i < 3; i++)
            {
              var temp = new BluePayItem.BluePayItemParam
              {
                Index = i,
                OnClickAction = OnClickCashCard_BluePay_TwoLevelItem,
                MainPicName = "Bluepay/bluepay",
                OffImageName = "Bluepay/offimage3",
                CountryName = BluePayPayMethond.GetCountryName((BluePayCountryType)i),
                CashCardInfo = BluePayPayMethond.GetCashCardRateInfo((BluePayCountryType)i)
              };
              list.Add(temp);
            }

            GenerateScrollView(list);
            break;
          }
        case "Bluepay/molpay":
          {
            // This channel skips the country level. In the recharge path _productId is empty, so
            // GerOrder logs and leaves out the short id.
            var obj1 = MolPayMethond.GetPayMethond(_productId);
            obj1.SendBuyRequest();
            break;
          }
      }
    }

    public void OnClickCashCard_BluePay_TwoLevelItem(int index)
    {
      // An empty productId yields at most the Card route, which opens directly without a third
      // level.
      var list = BluePayPayMethond.GetPayMethondByCountry(string.Empty, (BluePayCountryType)index);
      list[0].SendBuyRequest();
    }

    public void OnClickNormalOneLevelItem(int index)
    {
      var channel = _normalOpenChannel[index];

      switch (channel)
      {
        case "Bluepay/bluepay":
          {
            var list = new List<BluePayItem.BluePayItemParam>();
            for (var i = 0; i < 3; i++)
            {
              var temp = new BluePayItem.BluePayItemParam
              {
                Index = i,
                OnClickAction = OnClickNormal_BluePay_TwoLevelItem,
                MainPicName = "Bluepay/bluepay",
                OffImageName = "Bluepay/offimage5",
                CountryName = BluePayPayMethond.GetCountryName((BluePayCountryType)i)
              };
              list.Add(temp);
            }

            GenerateScrollView(list);
            break;
          }
        case "Bluepay/molpay":
          {
            var obj1 = MolPayMethond.GetPayMethond(_productId);
            obj1.SendBuyRequest();
            break;
          }
        case "Bluepay/mycard":
          {
            MyCardPayMethond.GetPayMethond(_productId).SendBuyRequest();
            break;
          }
        // Any other channel, here the leading "Bluepay/googlepay" entry, goes through PayModel
        // using the SKU instead of the productId.
        default:
          {
            Debug.Log("==>> Start buy item type: " + _SKU);

            // The loading panel is shown before the request starts.
            GlobalLoadingDelayPannel.Instance.Show(SingletonBase<PayModel>.Instance.PayTips);
            SingletonBase<PayModel>.Instance.PayRequest(_SKU, SingletonBase<PayModel>.Instance.PayHandler, _onNormalPayComplete);
            break;
          }
      }
    }

    public void OnClickNormal_BluePay_TwoLevelItem(int index)
    {
      // The third level lists whatever routes the chosen country allows for this product.
      var list = BluePayPayMethond.GetPayMethondByCountry(_productId, (BluePayCountryType)index);
      var list2 = new List<BluePayItem.BluePayItemParam>();
      for (var i = 0; i < list.Count; i++)
      {
        var temp = new BluePayItem.BluePayItemParam
        {
          Index = i,
          OnClickAction = (int index2) =>
          {
            list[index2].SendBuyRequest();
          },
          MainChannelName = list[i].Name
        };
        list2.Add(temp);
      }

      GenerateScrollView(list2);
    }

    /// <summary>
    /// Each call creates and pushes a new page. Only pages after the first slide in; the first one
    /// appears in place.
    /// </summary>
    private void GenerateScrollView(List<BluePayItem.BluePayItemParam> list)
    {
      var purchaseScrollView = Instantiate(_scrollViewGo);
      purchaseScrollView.SetActive(true);
      purchaseScrollView.transform.SetParent(_scrollVeiwParentTransform, false);
      purchaseScrollView.transform.localScale = Vector3.one;
      purchaseScrollView.transform.localPosition = new Vector3(0, 0, 0);
      purchaseScrollView.GetComponent<BluePayScrollView>().Init(list);

      if (_stack.Count > 0)
      {
        var tempView = _stack.Peek();
        // The covered page slides out and is deactivated, not destroyed, so going back can
        // reactivate it.
        tempView.GenerateAnimationOut(() =>
        {
          tempView.gameObject.SetActive(false);
        });
      }

      _stack.Push(purchaseScrollView.GetComponent<BluePayScrollView>());

      // The first page needs no entrance slide because nothing sits before it.
      if (_stack.Count > 1)
      {
        purchaseScrollView.GetComponent<BluePayScrollView>().GenerateAnimationIn(null);
      }
    }

    public void OnClickBackBtn()
    {
      if (_stack.Count > 0)
      {
        // The popped page is captured and destroyed only after its exit slide finishes.
        var popItem = _stack.Pop();
        popItem.BackAnimationOut(() =>
        {
          Destroy(popItem.gameObject);
        });
      }
      else
      {
        // Reached only if back is pressed with no pages on the stack; the panel is then destroyed.
        Debug.LogError("这种情况不应该出现");
        Destroy(gameObject);
      }


      if (_stack.Count > 0)
      {
        // Reactivated because GenerateScrollView deactivated it when it was covered.
        _stack.Peek().gameObject.SetActive(true);
        _stack.Peek().BackAnimationIn(null);
      }
      else
      {
        // Popping the last page closes the whole panel.
        Debug.LogError("最后一个也pop出去了 现在关闭这个界面");
        Destroy(gameObject);
      }
    }
  }
}
