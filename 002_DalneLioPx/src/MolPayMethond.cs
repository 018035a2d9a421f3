/*
 * Starts a purchase by posting an application code, an order id and a product description to a
 * server, then opening the returned link in a web view. GetPayMethond binds an instance to one
 * productId. SendBuyRequest builds the form fields, shows the loading panel and posts through
 * NetHttpUtil on CoroutineUtil's coroutine. The callback closes the panel on both success and
 * failure.
 */
using System.Collections.Generic;
using DalneLio.Px;
using DalneLio.Px.Net;
using UnityEngine;

namespace DalneLio.Px
{
  [AddComponentMenu("DalneLio/Px/ MolPayMethond ")]
  public class MolPayMethond
  {
    const string ServerUrl = "https://serverlist.example/mol";
    /// <summary>
    /// Static, so setting ApplicationCode affects every instance.
    /// </summary>
    private static string _applicationCode = "YOUR_MOL_APPLICATION_CODE";

    public static string ApplicationCode
    {
      get { return _applicationCode; }
      set { _applicationCode = value; }
    }

    private string _productId;

    private MolPayMethond(string productId)
    {
      _productId = productId;
    }

    public void SendBuyRequest()
    {
      var sb = new Dictionary<string, string>();
      sb.Add("applicationCode", ApplicationCode);
      sb.Add("order", GerOrder());
      // The description comes from TemplateCenter, looked up by productId.
      sb.Add("description", SingletonBase<TemplateCenter>.Instance.GetPayNameByProductId(_productId));

      GlobalLoadingDelayPannel.Instance.Show(TxtConst.Instance.LoadingTips);

      CoroutineUtil.Instance.StartCoroutine(NetHttpUtil.Instance.HttpPostMethod(ServerUrl, (res, result) =>
      {
        if (res.IsSuccess)
        {
          Debug.LogError("--result-->" + result);
          // A successful reply carries the link after an "ok:" prefix. Replace removes every
          // occurrence of that text, not only the leading one.
          var url = result.Replace("ok:", string.Empty);
          MyUniWebView.OpenWebView(url, GeneralView.Instance.transform);
        }
        else
        {
          Debug.LogError("返回错误---》" + result);
        }

        // Runs on both branches, so the loading panel never stays open after a reply.
        GlobalLoadingDelayPannel.Instance.Close();

      }, sb, true));
    }

    private string GerOrder()
    {
      // Same layout as BluePayPayMethond.GetTransactionId, but the short id comes from
      // MolProductTemplateDic. With -1 and RoleId 255 the result is "Z<server id>ZffZ<hex
      // timestamp>".
      var shortUid = -1;
      if (_productId.IsNOTNullOrEmpty())
      {
        shortUid = SingletonBase<TemplateCenter>.Instance.MolProductTemplateDic[_productId].ShortId;
      }
      else
      {
        Debug.LogError("_productId--->Is Empty");
      }


      var shortUidStr = shortUid < 0 ? string.Empty : System.Convert.ToString(shortUid, 16);
      var serverName = SingletonBase<NetModel>.Instance.LoginGameServerData.id;
      var roleNameId = System.Convert.ToString(SingletonBase<PlayerModel>.Instance.RoleId, 16);
      var timeStr = System.Convert.ToString(TimeUtility.GetUnixTimeStamp(), 16);

      return $"{shortUidStr}Z{serverName}Z{roleNameId}Z{timeStr}";
    }

    public static MolPayMethond GetPayMethond(string productId)
    {
      var obj = new MolPayMethond(productId);
      return obj;
    }
  }
}
