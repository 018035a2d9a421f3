/*
 * Account handler built on DJGooglePlayManager: Init sets up Google Play, and ConnectAccount
 * returns the Google Play player id as the account, tagged with the google platform.
 */
using DalneLio.Px.Configs;
using UnityEngine.Events;

namespace DalneLio.Px
{
	/// <summary>
	/// Google account handler.
	/// google id验证
	/// </summary>
	public class GoogleAccountHandler : AbstractAccountHandler
	{
		public GoogleAccountHandler()
		{
			
		}

        public override string GetLoginMethondName()
        {
            return TxtConst.Instance.GoogleLoginMethond;
        }

        public override string GetPlatformInfo()
        {
            return "google";
        }

		public override void Init()
		{
			base.Init();
			DJGooglePlayManager.Instance.InitGooglePlay();
        }

        public override string GetAccountConnectTips()
        {
            return TxtConst.Instance.ConnectGoogleServerTips;
        }

        public override void ConnectAccount(UnityEngine.Events.UnityAction<ResponseInfo, string> callBack)
        {
            DJGooglePlayManager.Instance.ConnectGooglePlay((isSuccess, playerInfo, respInfo) =>
            {
                if (isSuccess)
                {
                    callBack.SafeInvoke(ResponseInfo.SuccessCreate(), playerInfo.playerId);
                }
                else
                {
                    // A cancel is recognised by comparing the response text with the name of the
                    // CANCELED result code and gets the localised cancel message; any other
                    // failure shows the raw response text.
                    if (respInfo.Equals(GP_ConnectionResultCode.CANCELED.ToString()))
                        callBack.SafeInvoke(ResponseInfo.ClientForbiddenCreate(TxtConst.Instance.LoginCancel), string.Empty);
                    else
                        callBack.SafeInvoke(ResponseInfo.ClientForbiddenCreate(respInfo), string.Empty);
                }
            });
        }
    }
}
