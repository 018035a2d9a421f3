/*
 * Links the player's account to a Facebook account and sends Facebook friend invites, reporting
 * each result to the chat server through ModelNetService. BindAccount logs in with read
 * permissions, then OnLoginResult queries the Graph API for id, name and picture,
 * ConvertUserInfoJson pulls out the name and picture URL, and a FacebookBind request is sent; its
 * reply stores the bound user id. InviteFriend first makes sure an account is bound, binding
 * through SocialModel if _bindUserId is empty, and checks that the logged-in Facebook user matches
 * _bindUserId before opening the app-request dialog. The recipients picked there go to the server
 * in a FacebookBroad request. The two callback fields carry the caller's callback across these
 * asynchronous SDK steps, so a new call replaces any pending one.
 */
using System;
using System.Collections.Generic;
using com.zenvovex.chat.protocol.protobuf;
using DalneLio.Px.Net;
using Facebook.Unity;
using JsonFx.Json;
using UnityEngine.Events;

namespace DalneLio.Px
{
    public class FaceBookSocialHandler : ISocialHandler
    {
        /// <summary>
        /// Must be assigned before a bind or invite reaches its server step, since both response
        /// handlers call it directly.
        /// </summary>
        public NetService ModelNetService { get; set; }

        /// <summary>
        /// Held across the login and Graph API callbacks; a second BindAccount before the first
        /// finishes overwrites it, so only the latest caller is answered.
        /// </summary>
        private UnityAction<ResponseInfo> _bindCallback;
        /// <summary>
        /// Replaced on every InviteFriend call, including the retry after a bind and the re-entry
        /// after login.
        /// </summary>
        private UnityAction<ResponseInfo, int> _inviteFriendCallback;

        /// <summary>
        /// 这个是绑定账号的FB账号userId
        /// 如果_bindUserId有值，点击邀请，就要检测当前FB登录账户的userID是否和这个值一致
        /// </summary>
        private string _bindUserId;

        public void InitByLogicServer(params object[] initParams)
        {
            // Init runs only while the SDK is not yet initialised, so repeated calls are harmless.
            if (!FB.IsInitialized)
            {
                // Initialize the Facebook SDK
                FB.Init();
            }
        }

        public void InitByChatServer(params object[] initParams)
        {
            // Expects initParams[0] to be the bound Facebook user id as a string, possibly null or
            // empty when no account is bound; a value of another type makes the cast throw.
            _bindUserId = (string) initParams[0];
        }

        /// <summary>
        /// 调用fb的登陆认证，然后获取用户的id，图片地址，用户名，然后发到聊天服务器上
        /// </summary>
        public void BindAccount(UnityAction<ResponseInfo> callback)
        {
            _bindCallback = callback;

            // When SocialModel reports no binding in progress, an existing session is dropped so
            // the login below can pick a fresh account; during a binding the current session is
            // kept.
            if (!SingletonBase<SocialModel>.Instance.IsBinding && FB.IsLoggedIn)
            {
                FB.LogOut();
            }

            List<string> permissions = new List<string>();
            permissions.Add("public_profile");
            permissions.Add("email");
            FB.LogInWithReadPermissions(permissions, OnLoginResult);
        }

        /// <summary>
        /// 发送fb邀请,检测当前登录的fb账户的userID是否和已经绑定的FB账户的UserID一致，一致直接
        /// 弹出邀请列表面板，不一致重新登陆新的帐户
        /// </summary>
        /// <param name="callback"> (ResponseInfo) 结果 
        /// (int) 邀请的好友数量 </param>
        public void InviteFriend(UnityAction<ResponseInfo, int> callback)
        {
            _inviteFriendCallback = callback;

            // No bound account yet: bind through SocialModel first, then retry the whole invite; a
            // failed bind is reported with count -1.
            if (_bindUserId.IsNullOrEmpty())
            {
                SingletonBase<SocialModel>.Instance.BindSocialAccount((ri) =>
                {
                    if (ri.IsSuccess)
                    {
                        InviteFriend(_inviteFriendCallback);
                    }
                    else
                    {
                        _inviteFriendCallback.SafeInvoke(ri, -1);
                    }
                });
            }
            else
            {
                if (FB.IsLoggedIn)
                {
                    // The logged-in user must be the bound one; otherwise the session is logged
                    // out so the next attempt starts with a fresh login.
                    if (AccessToken.CurrentAccessToken.UserId.Equals(_bindUserId))
                    {
                        // Uses the invite title as both message and dialog title;
                        // OnInviteFriendsResult receives the chosen recipients.
                        FB.AppRequest(TxtConst.Instance.InviteFaceBookFriendTittle, null, null, null, 0,
                            string.Empty, TxtConst.Instance.InviteFaceBookFriendTittle, OnInviteFriendsResult);
                    }
                    else
                    {
                        LogoutAndCallBack(callback);
                    }
                }
                else
                {
                    List<string> permissions = new List<string>();
                    permissions.Add("public_profile");
                    permissions.Add("email");
                    // Not logged in: a missing token fails, a different user is logged out, and a
                    // matching user re-enters InviteFriend, which then takes the logged-in branch.
                    FB.LogInWithReadPermissions(permissions, (result) =>
                    {
                        if (result.AccessToken == null)
                        {
                            callback.SafeInvoke(ResponseInfo.ClientForbiddenCreate(ErrorConst.FaceBookInviteFailed), -1);
                        }
                        // 如果账户不一致，先要退出账户
                        else if (!result.AccessToken.UserId.Equals(_bindUserId))
                        {
                            LogoutAndCallBack(callback);
                        }
                        else
                        {
                            InviteFriend(callback);
                        }
                    });
                }
            }
        }

        /// <summary>
        /// Count -1 tells the caller that no invite was sent.
        /// </summary>
        private static void LogoutAndCallBack(UnityAction<ResponseInfo, int> callback)
        {
            FB.LogOut();
            ResponseInfo ri = new ResponseInfo();
            ri.Status = RequestStatus.FACEBOOK_LOGIN_ACCOUNT_NOT_SAME;
            ri.Msg = ErrorConst.FaceBookLoginAccountNotSame;
            callback.SafeInvoke(ri, -1);
        }


        private void OnLoginResult(ILoginResult result)
        {
            // Checks the SDK's login state rather than the result, so a cancelled or failed login
            // ends in ScoialAccountBindFailed.
            if (FB.IsLoggedIn)
            {
                // Requests only id, name and picture, the fields ConvertUserInfoJson reads.
                FB.API("/me?fields=id,name,picture", HttpMethod.GET, OnReviceUserInfo);
            }
            else
            {
                _bindCallback.SafeInvoke(ResponseInfo.ClientForbiddenCreate(ErrorConst.ScoialAccountBindFailed));
            }
        }

        private void OnReviceUserInfo(IGraphResult result)
        {
            if (result.Cancelled || !string.IsNullOrEmpty(result.Error))
            {
                _bindCallback.SafeInvoke(ResponseInfo.ClientForbiddenCreate(ErrorConst.ScoialAccountBindFailed));
            }
            else
            {
                Dictionary<string, string> dic = ConvertUserInfoJson(result.RawResult);
                var b = TKFacebookBind.CreateBuilder();
                // The id comes from the current access token, not from the Graph response.
                b.SetFacebookid(AccessToken.CurrentAccessToken.UserId)
                    .SetFacebookIconUrl(dic["pic"])
                    .SetFacebookName(dic["name"]);
                // _bindUserId is set only once the server replies, so a later InviteFriend sees
                // the account as bound only after a completed bind.
                ModelNetService.TKRequestData<TKFacebookBind, TKFacebookBind>(TKCmds.FacebookBind, TKFacebookBind.Msg,
                    b.Build(), TKFacebookBind.Msg, (message) =>
                    {
                        _bindUserId = AccessToken.CurrentAccessToken.UserId;
                        _bindCallback.SafeInvoke(ResponseInfo.SuccessCreate());
                    });
            }
        }

        /// <summary>
        /// 将fb的用户信息的json转换成图片地址，用户名
        /// </summary>
        /// <param name="resultJson">json对象</param>
        /// <returns></returns>
        public static Dictionary<string, string> ConvertUserInfoJson(string resultJson)
        {
            // Example: {"name":"A","picture":{"data":{"url":"u"}}} gives {"name":"A","pic":"u"}. A
            // missing key throws KeyNotFoundException, and a value of an unexpected type throws
            // InvalidCastException.
            Dictionary<string, string> resultDic = new Dictionary<string, string>();

            Dictionary<string, object> obj = JsonReader.Deserialize<Dictionary<string, object>>(resultJson);
            resultDic.Add("name", (string) obj["name"]);

            Dictionary<string, object> picObj = (Dictionary<string, object>) obj["picture"];
            Dictionary<string, object> dataObj = (Dictionary<string, object>) picObj["data"];

            resultDic.Add("pic", (string) dataObj["url"]);
            return resultDic;
        }

        private void OnInviteFriendsResult(IAppRequestResult result)
        {
            if (result.Cancelled || !string.IsNullOrEmpty(result.Error))
            {
                _inviteFriendCallback.SafeInvoke(ResponseInfo.ClientForbiddenCreate(ErrorConst.FaceBookInviteFailed),
                    -1);
            }
            else
            {
                // Copies the chosen recipient ids so their count can be reported after the server
                // replies; three picked friends give a callback count of 3.
                List<string> inviteList = new List<string>(result.To);
                var b = TKFacebookBroad.CreateBuilder();
                b.AddRangeFacebookids(inviteList);
                ModelNetService.TKRequestData<TKFacebookBroad, TKFacebookBroad>(TKCmds.FacebookBroad,
                    TKFacebookBroad.Msg, b.Build(), TKFacebookBroad.Msg, (message) =>
                    {
                        _inviteFriendCallback.SafeInvoke(ResponseInfo.SuccessCreate(), inviteList.Count);
                    });
            }
        }
    }
}
