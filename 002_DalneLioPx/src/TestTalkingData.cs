/*
 * Provides a test panel for TalkingData calls. One button sets the account ID from its input
 * field. Another reports a charge request and then its success, using the buy input as both order
 * ID and item ID. Two generate buttons fill the inputs from the current time. Each action writes a
 * result word into the static Status, which Update copies into StatusText.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

///     TalkingData特殊逻辑在游戏时是不会执行的，所以不会影响游戏，
///  可以使用创建空物体添加脚本后，测试特殊逻辑
namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ TestTalkingData ")]
    public class TestTalkingData : MonoBehaviour
    {
        /// <summary>
        /// Static, so every instance shares one status and each instance's Update copies it into
        /// its own text.
        /// </summary>
        [HideInInspector]
        public static string Status;

        public Text StatusText;

        public Button AccountBtn;
        public InputField AccountInput;
        public Button AccountGenerateBtn;

        public Button BuyBtn;
        public InputField BuyInput;
        public Button BuyGenerateBtn;

        void Update()
        {
            // Copies only on change, so an unchanged status leaves the text untouched.
            if(StatusText.text != Status)
                StatusText.text = Status;               
        }

        void Start()
        {
            AccountBtn.onClick.AddListener(() =>
            {
                if (AccountInput.text.IsNOTNullOrEmpty())
                {
                    TDGAAccount.SetAccount(AccountInput.text);
                    Status = "AccountSuccess";
                }
                else
                {
                    Status = "AccountEmpty";
                }
            });

            AccountGenerateBtn.onClick.AddListener(() =>
            {
                Status = GenerateOnly();

                AccountInput.text = Status;
            });

            BuyBtn.onClick.AddListener(() =>
            {
                // The amounts are fixed at 20 in CNY with payment type "Test"; only the IDs come
                // from the input.
                if (BuyInput.text.IsNOTNullOrEmpty())
                {
                    /// ios 里只有   OnChargeRequest(string orderId, string iapId, double currencyAmount, string currencyType, double virtualCurrencyAmount, string paymentType) 这一个含有支付类型

                    ///  玩家发起支付请求
                    TDGAVirtualCurrency.OnChargeRequest(BuyInput.text, BuyInput.text, 20, "CNY", 20, "Test");

                    ///  充值成功回调
                    TDGAVirtualCurrency.OnChargeSuccess(BuyInput.text);

                    Status = "BuySuccess";
                }
                else
                {
                    Status = "BuyEmpty";
                }
            });

            BuyGenerateBtn.onClick.AddListener(() =>
            {
                Status = GenerateOnly();

                BuyInput.text = Status;
            });
        }

        /// <summary>
        /// Formats the current time with the culture's full date and long time pattern, down to the
        /// second, so two presses within one second give the same string.
        /// </summary>
        string GenerateOnly()
        {
            ///  用于生成账号ID和订单ID的唯一值字符串
            return DateTime.Now.ToString("F");
        }
    }
}
