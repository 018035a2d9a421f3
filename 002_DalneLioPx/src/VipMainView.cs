/*
 * Node view whose opening and closing both play the same EasyAnimationBase with the direction flag
 * flipped, passing the caller's callback through. SwitchSceneToHome closes the current node view
 * through GeneralView.
 */
namespace DalneLio.Px
{
    using System.Runtime.CompilerServices;
    using UnityEngine;
    using UnityEngine.Events;
    using UnityEngine.UI;
    using I2.Loc;
    using DalneLio;

    /// <summary>
    /// Vip主界面
    /// </summary>
    [AddComponentMenu("DalneLio/Px/ VipMainView ")]
    public class VipMainView : NodeView
    {
        /// <summary>
        /// 领取VIP奖励的按钮
        /// </summary>
        public GameObject ReceiveRewardButton;
        /// <summary>
        /// VIP时间的Text在激活VIP前后不同，_receiveRewardButton_一样有两种状态，都挂在同一个layout下
        /// </summary>
        public GameObject VipTimeTitleText;
        public EasyAnimationBase Animation;
        /// <summary>
        /// 领取钻石数量
        /// </summary>
        public Text ReceiveDiamondNumText;
        /// <summary>
        /// 领取扫荡券数量
        /// </summary>
        public Text ReceiveSweptTicketNumText;
        /// <summary>
        /// 金币购买次数显示
        /// </summary>
        public Text GoldBuyNumText;
        /// <summary>
        /// 玉米棒子购买次数显示
        /// </summary>
        public Text PopcornBuyNumText;
        /// <summary>
        /// 商店刷新次数
        /// </summary>
        public Text StoreResetNumText;
        /// <summary>
        /// pvp重置次数
        /// </summary>
        public Text PVPResetNumText;
        /// <summary>
        /// pvp购买次数
        /// </summary>
        public Text PVPBuyNumText;

        void Awake()
        {
            // Binds the canvas to whichever camera is Camera.main when Awake runs.
            base.GetComponent<Canvas>().worldCamera = Camera.main;
        }

        public override void OnOpen(UnityEngine.Events.UnityAction callback, INodeViewParam param = null)
        {
            // false here and true in OnClose pick the two play modes; the caller's callback is
            // handed to PlayNotEvent as its last argument.
            Animation.PlayNotEvent(false, null, callback);
        }

        public void OnBuyVipMonth()
        {
        }

        public void OnBuyVipQuarter()
        {
        }

        /// <summary>
        /// 领取奖励按钮的回调
        /// </summary>
        public void OnReceiveReward()
        {
        }

        public void SwitchSceneToHome()
        {
            // Passes null, so no completion callback is requested.
            Singleton<GeneralView>.Instance.CloseCurrentNodeView(null);
        }

        public override void OnClose(UnityEngine.Events.UnityAction callback)
        {
            Animation.PlayNotEvent(true, null, callback);
        }
    }
}
