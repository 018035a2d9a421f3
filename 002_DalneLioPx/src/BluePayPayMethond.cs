/*
 * Builds the payment routes offered for one product and country. Each instance holds a web-pay URL
 * and its query parameters. GetPayMethondByCountry passes candidate pay types to
 * TryGetBluePayData, which applies per-country and per-product rules and calls the private
 * constructor only for allowed types. The constructor assembles the URL from the country and
 * pay-type parts and builds the parameters from template data. SendBuyRequest then opens the
 * result in a web view, and static helpers convert between country enum values and currency codes.
 */
using System;
using System.Collections.Generic;
using DalneLio;
using DalneLio.Px;
using UnityEngine;
using Debug = DalneLio.Debug;

/// <summary>
/// 绑定到一个 支付方式 和 国家
/// 可以根据给出的 productId 检查可用的支付方式
/// </summary>
public class BluePayPayMethond
{
  // WebPay 网址
  const string GenralUrl = "https://{0}.webpay.bluepay.tech/{1}";

  // webpay生成的webview需要的参数
  private const string BluePayParam = "YOUR_BLUEPAY_PRODUCT_ID";

  // Bluepay需要传递的国家地区参数

  public BluePayCountryType Country;

  /// <summary>
  /// _payType, _url and _param are fixed at construction; _payType is read by Name, and the other
  /// two only by SendBuyRequest.
  /// </summary>
  private BluePayType _payType;
  private string _url;
  private Dictionary<string, string> _param;

  private BluePayPayMethond(string productId, BluePayCountryType country, BluePayType payType)
  {
    Country = country;
    _payType = payType;
    // For Vn with Bank, the host part becomes "vn" and the path part "bank/".
    _url = string.Format(GenralUrl, GetUrlPartByCountry(country), GetUrlPartByPayType(payType));
    _param = GetUrlParam(productId, country);
  }

  /// <summary>
  /// Label shown on third-level items in the selection panel; an unlisted pay type yields an empty
  /// string.
  /// </summary>
  public string Name
  {
    get
    {
      switch (_payType)
      {
        case BluePayType.Bank:
          return "Bank";
        case BluePayType.Card:
          return "card";
        case BluePayType.Offline:
          return "BankVA/OTC";
        case BluePayType.Sms:
          return "SMS";
        default:
          return string.Empty;
      }
    }
  }

  public void SendBuyRequest()
  {
    var url = _url + _param.DicParam2UrlParam();
    MyUniWebView.OpenWebView(url, GeneralView.Instance.transform);
  }

  public static List<BluePayPayMethond> GetPayMethondByCountry(string productId, BluePayCountryType country)
  {
    var list = new List<BluePayPayMethond>();

    // An empty productId means the recharge panel, which offers only the Card route; a non-empty
    // one means a direct purchase.
    if (productId.IsNullOrEmpty()) //充值卡面板
    {
      // For In the Card rule fails, so the returned list is empty.
      var obj1 = TryGetBluePayData(productId, country, BluePayType.Card);
      if (obj1 != null)
        list.Add(obj1);

    }
    else//直接购买的面板
    {
      // Results follow the declaration order of BluePayType. Card never passes here, because its
      // rule needs an empty productId.
      foreach (BluePayType value in Enum.GetValues(typeof(BluePayType)))
      {
        var obj2 = TryGetBluePayData(productId, country, value);
        if (obj2 != null)
          list.Add(obj2);
      }
    }

    return list;
  }

  /// <summary>
  /// Returns null when the route is not offered. Sms needs the product's local price in the
  /// country's SMS price list. Card is only for the recharge panel outside In. Bank is offered
  /// everywhere except Th, and Offline only in In. Example: a purchase in Th can yield at most Sms.
  /// </summary>
  private static BluePayPayMethond TryGetBluePayData(string productId, BluePayCountryType country, BluePayType payType)
  {
    switch (payType)
    {
      case BluePayType.Sms:
        return CheckPurchaseInfoCanBuyBySms(productId, country)
                 ? new BluePayPayMethond(productId, country, payType)
                 : null;
      case BluePayType.Card:
        return productId.IsNullOrEmpty() && country != BluePayCountryType.In
                 ? new BluePayPayMethond(productId, country, payType)
                 : null;

      case BluePayType.Bank:
        return country != BluePayCountryType.Th
                 ? new BluePayPayMethond(productId, country, payType)
                 : null;
      case BluePayType.Offline:
        return country == BluePayCountryType.In
                 ? new BluePayPayMethond(productId, country, payType)
                 : null;
      default:
        // An unexpected enum value is logged and dropped instead of throwing.
        Debug.LogError(payType + " PayType Argement Out!");
        return null;
    }
  }

  private static Dictionary<string, string> GetUrlParam(string productId, BluePayCountryType country)
  {
    var dicParam = new Dictionary<string, string>();

    // The productId field always carries the BluePayParam constant, not the caller's productId.
    dicParam.Add("productId", BluePayParam);

    // With an empty productId there is no template, so no price is sent and -1 leaves the short-id
    // segment empty. A non-empty id missing from the dictionary makes the indexer throw
    // KeyNotFoundException.
    var bluePayTemplate = productId.IsNOTNullOrEmpty()
                            ? SingletonBase<TemplateCenter>.Instance.BluePayProductTemplateDic[productId]
                            : null;
    dicParam.Add("transactionId", GetTransactionId(bluePayTemplate?.ShortId ?? -1));
    if (bluePayTemplate != null)
      dicParam.Add("price", bluePayTemplate.LocalPrice[(int)country].ToString());

    return dicParam;
  }

  private static string GetTransactionId(int productShortId)
  {
    // Example: short id 26 and RoleId 255 give "1aZ<server id>ZffZ<hex timestamp>"; short id -1
    // gives a string starting with "Z".
    var shortUid = productShortId < 0 ? string.Empty : Convert.ToString(productShortId, 16);
    var serverName = SingletonBase<NetModel>.Instance.LoginGameServerData.id;
    var roleNameId = Convert.ToString(SingletonBase<PlayerModel>.Instance.RoleId, 16);
    var time = Convert.ToString(TimeUtility.GetUnixTimeStamp(), 16);

    return $"{shortUid}Z{serverName}Z{roleNameId}Z{time}";
  }

  private static bool CheckPurchaseInfoCanBuyBySms(string productId, BluePayCountryType country)
  {
    if (productId.IsNullOrEmpty())
      return false;

    var purchasePrice = SingletonBase<TemplateCenter>.Instance.BluePayProductTemplateDic[productId].LocalPrice[(int)country];
    // Throws if the currency has no SMS row, or if CountryType2Currency rejects the country.
    var smsTemplate = SingletonBase<TemplateCenter>.Instance.BluePaySmsTemplateDic[BluePaySmsTemplate.CountryType2Currency(country)];

    // Exact integer match: a price of 100 against SMS prices {50, 100} allows SMS, but 99 does
    // not.
    return Array.Exists(smsTemplate.Price, data => data == purchasePrice);
  }

  private static string GetUrlPartByCountry(BluePayCountryType countryType)
  {
    switch (countryType)
    {
      case BluePayCountryType.Th:
        return "th";
      case BluePayCountryType.Vn:
        return "vn";
      case BluePayCountryType.In:
        return "in";
      // An unknown country is logged and falls back to the "th" host part.
      default:
        Debug.LogError(countryType + " Argument Index Out!");
        return "th";
    }
  }

  private static string GetUrlPartByPayType(BluePayType payType)
  {
    switch (payType)
    {
      case BluePayType.Sms:
        return "bluepay/index.php";
      case BluePayType.Card:
        return "bluepay/cashcard/";
      case BluePayType.Bank:
        return "bank/";
      case BluePayType.Offline:
        return "bluepay/offline.php";
      default:
        // Unlike the country lookup, an unknown pay type throws here.
        throw new ArgumentOutOfRangeException("payType", payType, null);
    }
  }

  /// <summary>
  /// Returns the currency code used as the country label; GetCountryType is its inverse.
  /// </summary>
  public static string GetCountryName(BluePayCountryType type)
  {
    switch (type)
    {
      case BluePayCountryType.Th:
        return "THB";
      case BluePayCountryType.Vn:
        return "VND";
      case BluePayCountryType.In:
        return "IDR";
      default:
        return string.Empty;
    }
  }

  public static BluePayCountryType GetCountryType(string name)
  {
    switch (name)
    {
      case "THB":
        return BluePayCountryType.Th;
      case "VND":
        return BluePayCountryType.Vn;
      case "IDR":
        return BluePayCountryType.In;
      // Any unrecognised code, null included, maps to In.
      default:
        return BluePayCountryType.In;
    }
  }

  /// <summary>
  /// A currency with no row in BluePayExchangeTemplateDic makes the indexer throw.
  /// </summary>
  public static string GetCashCardRateInfo(BluePayCountryType country)
  {
    return SingletonBase<TemplateCenter>.Instance.BluePayExchangeTemplateDic[
      BluePayExchangeTemplate.CountryType2Currency(country)].Info;
  }
}
