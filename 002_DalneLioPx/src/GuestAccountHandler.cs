/*
 * Account handler for guest play that uses the device's unique identifier as the account, tagged
 * with the guest platform.
 */
using DalneLio.Px.Configs;
using UnityEngine;
using UnityEngine.Events;

namespace DalneLio.Px
{
	/// <summary>
	/// 游客登陆模式的APP ID以游戏唯一ID为准。
	/// guest学员登陆模式的唯一ID暂时定为该设备A唯一ID。
	/// 初次登陆游戏，游戏检测本地是否存在游客唯一ID，如果有则沿用，如果没有则创建游客唯一ID，并保存在本地。
	/// </summary>
	public class GuestAccountHandler : AbstractAccountHandler
	{

        public override string GetLoginMethondName()
        {
            return TxtConst.Instance.GuestLoginMethond;
        }

        public override string GetPlatformInfo()
        {
            return "guest";
        }

        public override string GetAccountConnectTips()
        {
            return TxtConst.Instance.ConnectGuestServerTips;
        }

        /// <summary>
        /// Always succeeds at once, with no prompt and no network call, so a device that reports
        /// the same identifier logs in to the same guest account.
        /// </summary>
        public override void ConnectAccount(UnityEngine.Events.UnityAction<ResponseInfo, string> callBack)
        {
            //Token由于游客认证暂时没有,直接获取设备节点
            callBack.SafeInvoke(ResponseInfo.SuccessCreate(), SystemInfo.deviceUniqueIdentifier);
        }
    }
}
