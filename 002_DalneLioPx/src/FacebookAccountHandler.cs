/*
 * Account handler backed by the Facebook SDK: it initialises the SDK once, tags the platform as
 * facebook, and supplies the logged-in user's Facebook id as the account.
 */
using System.Collections.Generic;
using DalneLio.Px.Configs;
using Facebook.Unity;

namespace DalneLio.Px
{
	public class FacebookAccountHandler : AbstractAccountHandler
	{
		public override void Init()
		{
			if(!FB.IsInitialized)
				FB.Init();
		}

        public override string GetLoginMethondName()
        {
            return TxtConst.Instance.FacebookLoginMethond;
        }

        public override string GetPlatformInfo()
        {
            return "facebook";
        }

        public override string GetAccountConnectTips()
        {
            return TxtConst.Instance.ConnectFacebookServerTips;
        }

        public override void ConnectAccount(UnityEngine.Events.UnityAction<ResponseInfo, string> callBack)
        {
            // An existing Facebook session is reused and no login prompt is shown.
            if (FB.IsLoggedIn)
            {
                callBack.SafeInvoke(ResponseInfo.SuccessCreate(), AccessToken.CurrentAccessToken.UserId);
                return;
            }

            var facebookReadPermisstions = new List<string>();
            facebookReadPermisstions.Add("public_profile");
            facebookReadPermisstions.Add("email");
            // Success is judged by FB.IsLoggedIn after the prompt closes, not by the result
            // object; a cancelled or failed prompt gives the LoginFailed text and an empty
            // account.
            FB.LogInWithReadPermissions(facebookReadPermisstions,
                result =>
                {
                    if (FB.IsLoggedIn)
                    {
                        callBack.SafeInvoke(ResponseInfo.SuccessCreate(), AccessToken.CurrentAccessToken.UserId);
                    }
                    else
                    {
                        callBack.SafeInvoke(ResponseInfo.ClientForbiddenCreate(TxtConst.Instance.LoginFailed), string.Empty);
                    }
                });
        }
    }
}
