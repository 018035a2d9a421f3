/*
 * Builds a MyCard purchase request for one product and opens the server's reply in a web view.
 * GetPayMethond binds an instance to a product id; SendBuyRequest then collects the shared static
 * service id, an order string from GerOrder and the product's pay name, shows the loading panel
 * and posts them from a coroutine. On success the reply, minus "ok:", is opened as a web view
 * under GeneralView's transform.
 */
using System;
using System.Collections.Generic;
using DalneLio.Px.Net;
using UnityEngine;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ MyCardPayMethond ")]
    public class MyCardPayMethond
    {
        private MyCardPayMethond(string productId)
        {
            _productId = productId;
        }

        private string _productId;

        private const string ServerUrl = "http://serverlist.example/mycard";

        private static string _facServiceId = "YOUR_FAC_SERVICE_ID";

        public static string FacServiceId
        {
            get { return _facServiceId; }
            set { _facServiceId = value; }
        }
        
        public void SendBuyRequest()
        {
            Dictionary<string, string> reqDic = new Dictionary<string, string>();
            reqDic.Add("facServiceId", FacServiceId);
            reqDic.Add("order", GerOrder());
            reqDic.Add("productName", SingletonBase<TemplateCenter>.Instance.GetPayNameByProductId(_productId));

            GlobalLoadingDelayPannel.Instance.Show(TxtConst.Instance.LoadingTips);

            CoroutineUtil.Instance.StartCoroutine(NetHttpUtil.Instance.HttpPostMethod(ServerUrl, (ResponseInfo res, string result) =>
            {
                if (res.IsSuccess)
                {
                    Debug.LogError("--result-->" + result);
                    // Replace removes every "ok:" in the reply, not only a leading one.
                    string senData = result.Replace("ok:", string.Empty);
                    MyUniWebView.OpenWebView(senData, GeneralView.Instance.transform);
                }
                else
                {
                    Debug.LogError("返回错误---》" + result);
                }
                // Runs after both branches, so the loading panel shown before the post closes once
                // any response arrives.
                GlobalLoadingDelayPannel.Instance.Close();
            }, reqDic, true));
        }

        /// <summary>
        /// Joins the short id, account id, role id and timestamp with "Z"; all but the account id
        /// are lowercase hex. E.g. shortId 26, account "abc", role 255, timestamp 16 gives
        /// "1aZabcZffZ10".
        /// </summary>
        private string GerOrder()
        {
            // Stays -1 when the product id is empty, so the first field becomes empty and the
            // order starts with "Z".
            int shortId = -1;
            //  找到商品交易的productid
            if (StringExtensions.IsNOTNullOrEmpty(_productId))
            {
                // The indexer throws if the product id is missing from MolProductTemplateDic.
                shortId = SingletonBase<TemplateCenter>.Instance.MolProductTemplateDic[_productId].ShortId;
            }
            else
            {
                Debug.LogError("_productId--->Is Empty");
            }

            //  进行十六进制的转换
            string sendshortId = shortId < 0 ? string.Empty : Convert.ToString(shortId, 16);
            string sendAccountId = SingletonBase<NetModel>.Instance.LoginGameServerData.id;
            string sendRoleId = Convert.ToString(SingletonBase<PlayerModel>.Instance.RoleId, 16);
            string sendtimeStamp = Convert.ToString(TimeUtility.GetUnixTimeStamp(), 16);
            // 进行字符串的拼接
            return string.Format("{0}Z{1}Z{2}Z{3}", sendshortId, sendAccountId, sendRoleId, sendtimeStamp);
        }

        //   外部调用入口
        public static MyCardPayMethond GetPayMethond(string  productId)
        {
            // The constructor is private, so instances are only created here.
            MyCardPayMethond myCardPayMethond = new MyCardPayMethond(productId);
            return myCardPayMethond;
        }
    }

}
