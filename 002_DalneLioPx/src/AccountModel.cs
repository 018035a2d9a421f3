/*
 * Drives account login and role creation: an account handler supplies the account id, an HTTP post
 * to the login server returns a status, token and role id, and the model then connects the logic
 * server and sends a protobuf login. Login and CreateRole both store the view callback in
 * _viewCallback, and every later step reports through it, so only one flow should be in progress
 * at a time. After a successful logic-server login, the player model is filled from the response,
 * chat is connected and the view is told success. Logout clears the account fields and drops the
 * handler.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DalneLio.Px.Configs;
using UnityEngine;
using UnityEngine.Events;
using JsonFx.Json;
using com.zenvovex.px.protocol.protobuf;

namespace DalneLio.Px
{
	/// <summary>
	/// 该类作为界面选择登录方式和登陆流程的中间模型 
	/// 主要作用是管理登录时各种规定好的信息和各种数据支持的开放。
	/// </summary>
	public class AccountModel : SingletonModelBase<AccountModel>
	{
	    public string Platform; //平台名，确认是否需要创建角色用到
		public string Account; //账户名
		public string Token;
        /// <summary>
        /// Built in InitDataSupport as serverId_platform_account and passed to analytics.
        /// </summary>
        public string UniPlayerId;

        public AbstractAccountHandler AccountHandler; //具体的账号认证方法，其实根据具体的不同账号认证方法，负责提供账号认证接口和得到账户随机名称接口

        /// <summary>
        /// Set only when CreateRole passes validation; it receives server-side create failures,
        /// while the logic-server login after a successful create reports through _viewCallback.
        /// </summary>
        private UnityAction<ResponseInfo, bool> _createRoleCallback;

	    private UnityAction<ResponseInfo, bool> _viewCallback;

        /// <summary>
        /// Becomes true after the first InitDataSupport, so GameEventCenter is initialised only
        /// once across repeated logins.
        /// </summary>
        private bool _isDataSupportReady;

        #region 创建角色相关

        /// <summary>
        /// Coroutine that GETs the random-name URL of the selected login server; the caller gets
        /// (true, name) on success, or (false, the NetBuzy error text) on failure, with the failure
        /// also sent to analytics.
        /// </summary>
        public IEnumerator RandomName(UnityAction<bool, string> callBack)
        {
            var url = SingletonBase<NetModel>.Instance.LoginGameServerData.RandomNameUrl;
            yield return CoroutineUtil.StartMonoCoroutine(Net.NetHttpUtil.Instance.HttpGetMethod(url,
                (ri, res) =>
                {
                    if (ri.IsSuccess)
                    {
                        callBack.Invoke(true, res);
                    }
                    else
                    {
                        GameAnalytics.Instance().OnErrorHappen(AnalyticErrorEnum.RandomNameError, ri.Msg);
                        callBack.Invoke(false, ErrorConst.NetBuzy);
                    }
                }));
        }

        public void CreateRole(string roleName , UnityAction<ResponseInfo, bool> callBack)
        {
            _viewCallback = callBack;
            
            // Accepts 1 to 8 characters inclusive: an empty name or a 9-character name is rejected
            // locally and no request is sent.
            if (roleName.Length > 8 || roleName.Length < 1)
            {
                callBack.Invoke(ResponseInfo.ClientForbiddenCreate(ErrorConst.RoleNameLengthInValid), false);
                return;
            }

            _createRoleCallback = callBack;
            var url = SingletonBase<NetModel>.Instance.LoginGameServerData.CreateRoleUrl;
            // Starts from the same base parameters as the account login and adds the chosen name.
            var dataDic = GetLoginParam(Account, Platform);
            dataDic.Add("rolename", roleName);
            CoroutineUtil.StartMonoCoroutine(Net.NetHttpUtil.Instance.HttpPostMethod(url , OnCreateRoleResponse , dataDic));
        }

	    private void OnCreateRoleResponse(ResponseInfo ri, string response)
        {
            //如果回复信息有异常，返回服务器繁忙
            if (ri.IsSuccess)
            {
                var responseDic = JsonReader.Deserialize<Dictionary<string, object>>(response);
                // A body that isn't JSON with a status key is reported as a busy server.
                if (responseDic == null || !responseDic.ContainsKey("status"))
                {
                    GameAnalytics.Instance().OnErrorHappen(AnalyticErrorEnum.CreateRoleError, "NotAccountStatus");
                    _createRoleCallback.Invoke(ResponseInfo.ClientForbiddenCreate(ErrorConst.NetBuzy), false);
                    return;
                }

                int status = (int) responseDic["status"];

                //登陆成功，创建角色成功，设置角色属性，由游戏进入游戏服务器，下载存储用的数据信息
                if (status == (int) expect_to_game.status_code.success)
                {
                    // The create response carries the same token and role id as a normal login, so
                    // the flow joins the regular path: connect the logic server, then log in with
                    // this token.
                    Token = (string) responseDic["info"];
                    SingletonBase<PlayerModel>.Instance.RoleId = (int) responseDic["roleid"];

                    ConnectLogicServer(
                        () => LoginToLogicServer(Token, _viewCallback),
                        () => _viewCallback.SafeInvoke(ResponseInfo.ClientForbiddenCreate(ErrorConst.NetBuzy), false));
                }
                //3为服务器版本于客户端版本不符造成的无法登陆错误
                else if (status == (int) expect_to_game.status_code.client_version_low)
                {
                    _createRoleCallback.Invoke(ResponseInfo.ClientForbiddenCreate(ErrorConst.ClientVersionInvalid), false);
                }
                else if (status == (int)expect_to_game.status_code.duplicated_rolename)
                {
                    _createRoleCallback.Invoke(ResponseInfo.ClientForbiddenCreate(TxtConst.Instance.RoleNameExits), false);
                }
                else
                {
                    // Any other status is shown as an illegal name.
                    _createRoleCallback.Invoke(ResponseInfo.ClientForbiddenCreate(TxtConst.Instance.HintIllegalUsername), false);
                }
            }
            else
            {
                GameAnalytics.Instance().OnErrorHappen(AnalyticErrorEnum.CreateRoleError, ri.Msg);
                _createRoleCallback.Invoke(ResponseInfo.ClientForbiddenCreate(ErrorConst.NetBuzy), false);
            }
        }
        
	    #endregion

	    #region 登陆相关
       
	    /// <summary>
	    /// Entry point for the view: asks the current AccountHandler for an account id; on success
	    /// records it with the handler's platform tag and posts to the login server, on failure
	    /// appends the marker 1007 to the message and reports false.
	    /// </summary>
	    public void Login(UnityAction<ResponseInfo, bool> callback)
	    {
            _viewCallback = callback;

	        AccountHandler.ConnectAccount((ri, account) =>
	        {
	            if (ri.IsSuccess)
	            {
	                SetAccountInfo(account, AccountHandler.GetPlatformInfo());
                    LoginAccountServer(Account, Platform, OnLoginAccountServer);
	            }
                else
                {
                    ri.Msg += '\n' + "1007";
                    _viewCallback.SafeInvoke(ri, false);
                }
	        });
        }

        /// <summary>
        /// Posts the base login parameters to the get-role URL; the reply is decoded by
        /// OnGetRoleRespones, which forwards the token and role id to callBack.
        /// </summary>
        private void LoginAccountServer(string account, string platform, UnityAction<ResponseInfo, string, int> callBack)
	    {
	        var url = SingletonBase<NetModel>.Instance.LoginGameServerData.GetRoleUrl;

	        var dataDic = GetLoginParam(account, platform);
	        CoroutineUtil.StartMonoCoroutine(Net.NetHttpUtil.Instance.HttpPostMethod(url, (ri, response) =>
	        {
	            OnGetRoleRespones(callBack, ri, response);
	        } , dataDic));
	    }

        /// <summary>
        /// Translates the login-server status: success passes the token from "info" and the role id
        /// on to callBack; duplicated_rolename goes straight to _viewCallback with flag true,
        /// bypassing callBack, so the view can open role creation; closed registration, a low
        /// client version and unknown codes reach callBack as failures with an empty token and role
        /// id 0. Each error text carries its own numeric marker so the failing step can be told
        /// apart.
        /// </summary>
        private void OnGetRoleRespones(UnityAction<ResponseInfo, string, int> callBack, ResponseInfo ri, string response)
        {
            //如果回复信息有异常，返回服务器繁忙
            if (ri.IsSuccess)
            {
                var responseDic = JsonReader.Deserialize<Dictionary<string, object>>(response);
                if (responseDic == null || !responseDic.ContainsKey("status"))
                {
                    GameAnalytics.Instance().OnErrorHappen(AnalyticErrorEnum.LoginAccountServerErorr, "NotAccountStatus");
                    _viewCallback.Invoke(ResponseInfo.ClientForbiddenCreate(ErrorConst.NetBuzy + '\n' + "1008"), false);
                    return;
                }

                int status = (int)responseDic["status"];

                //登陆成功，获取服务器件登录令牌
                if (status == (int)expect_to_game.status_code.success)
                {
                    callBack.Invoke(ResponseInfo.SuccessCreate(), (string)responseDic["info"], (int)responseDic["roleid"]);
                }
                //用户名不存在，进入角色创建界面，以待创建角色。
                else if (status == (int)expect_to_game.status_code.duplicated_rolename)
                {
                    _viewCallback.Invoke(ResponseInfo.SuccessCreate(), true);
                }
                //关闭账号注册通道
                else if (status == (int) expect_to_game.status_code.close_regiter)
                {
                    callBack.Invoke(ResponseInfo.ClientForbiddenCreate(ErrorConst.CloseRegiste), string.Empty, 0);
                }
                //3为服务器版本于客户端版本不符造成的无法登陆错误
                else if(status == (int)expect_to_game.status_code.client_version_low)
                {
                    callBack.Invoke(ResponseInfo.ClientForbiddenCreate(ErrorConst.ClientVersionInvalid), string.Empty, 0);
                }
                else
                {
                    Debug.LogError("未定义的状态码" + status);
                    callBack.Invoke(ResponseInfo.ClientForbiddenCreate(ErrorConst.NetBuzy + '\n' + "1008"), string.Empty, 0);
                }
            }
            else
            {
                GameAnalytics.Instance().OnErrorHappen(AnalyticErrorEnum.LoginAccountServerErorr, ri.Msg);
                callBack.Invoke(ResponseInfo.ClientForbiddenCreate(ErrorConst.NetBuzy + '\n' + "1009"), string.Empty, 0);
            }
        }

        /// <summary>
        /// Stores the token and role id, then connects the logic server and logs in with that
        /// token; a connect failure and an account-server failure both end at _viewCallback with
        /// false.
        /// </summary>
        private void OnLoginAccountServer(ResponseInfo ri, string token, int roleId)
        {
            if (ri.IsSuccess)
            {
                Token = token;
                SingletonBase<PlayerModel>.Instance.RoleId = roleId;
                ConnectLogicServer(
                    () => LoginToLogicServer(Token , _viewCallback), 
                    () => _viewCallback.SafeInvoke(ResponseInfo.ClientForbiddenCreate(ErrorConst.NetBuzy + '\n' + "1010"), false));
            }
            else
            {
                _viewCallback.SafeInvoke(ri, false);
            }
        }

        /// <summary>
        /// 连接游戏逻辑服务器
        /// </summary>
        private void ConnectLogicServer(UnityAction connectedDone, UnityAction connectedFailed)
        {
            // Data support is initialised before connecting, so configs, templates and the player
            // id are ready; an already open connection is reused and connectedDone runs
            // immediately.
            InitDataSupport();
            if (Net.NetManager.GetInstance().State.IsConnected)
            {
                connectedDone.Invoke();
                return;
            }

            SingletonBase<NetModel>.Instance.ConnectToServer(ri =>
            {
                if (ri.IsSuccess)
                    connectedDone.SafeInvoke();
                else
                {
                    GameAnalytics.Instance().OnErrorHappen(AnalyticErrorEnum.ConnectLoginServerError, string.Empty);
                    connectedFailed.Invoke();
                }
            });
        }

        /// <summary>
        /// Builds the protobuf LoginReq with a fixed version number and the account-server token
        /// and sends it under Cmds.LOGIN; the reply is handled by OnLoginLogicServer with the same
        /// callback.
        /// </summary>
        private void LoginToLogicServer(string token, UnityAction<ResponseInfo, bool> callBack)
        {
            var builder = LoginReq.CreateBuilder();

            builder.SetVersion(20150917).SetToken(token);
            Debug.ModelLog("发出登陆请求");
            ModelNetService.RequestData<LoginReq, LoginRes>(Cmds.LOGIN, LoginReq.Msg, builder.Build(), LoginRes.Msg 
                , message => OnLoginLogicServer(message, callBack));
        }

	    /// <summary>
	    /// On success, records the encrypted role id and the server's best level, then lets
	    /// PlayerModel load the role; only after that load succeeds are player activities pulled,
	    /// chat connected with the token from this response rather than the account-server token,
	    /// and the view told success. A failed login gets the marker 1011 appended.
	    /// </summary>
	    private void OnLoginLogicServer(Message loginMsg , UnityAction<ResponseInfo, bool> callBack)
        {
            var ri = new ResponseInfo(loginMsg);

            if (ri.IsSuccess)
            {
                var res = loginMsg.GetExtension(LoginRes.Msg);
                var tKToken = res.Token;

                SingletonBase<PlayerModel>.Instance.EncRoleId = res.RoleId;

                SingletonBase<GuildTaskModel>.Instance.TopLevelOfServer = res.BestLevel;

                SingletonBase<PlayerModel>.Instance.InitByNetData(res.Role, (ri1) =>
                {
                    if (ri1.IsSuccess)
                    {
                        //拉取新的玩家活动消息
                        SingletonBase<GlobalMessage>.Instance.PlayerActivityPulled.Invoke();

                        SingletonBase<ChatModel>.Instance.Connect(tKToken);
                        callBack.Invoke(ResponseInfo.SuccessCreate(), false);
                    }
                    else
                    {
                        callBack.Invoke(ri1, false);
                    }
                });
            }
            else
            {
                ri.Msg += '\n' + "1011";
                callBack.Invoke(ri, false);
            }
        }
        #endregion

        /// <summary>
        /// 目的是角色登陆注销时，存取账号密码，或滞空账户密码，当然假如有账号认证的具体业务，请扩展该方法。
        /// </summary>
        public void SetAccountInfo(string account, string platformInfo)
        {
            Account = account;
            Platform = platformInfo;
        }

        /// <summary>
        /// Clears account and platform first, then lets the handler sign out; AccountHandler is set
        /// to null only inside the handler's callback, so a new handler must be assigned before the
        /// next Login or GetLoginParam.
        /// </summary>
        public void Logout(UnityAction<ResponseInfo> callback)
        {
            SetAccountInfo(string.Empty, string.Empty);
            AccountHandler.Logout(ri =>
            {
                AccountHandler = null;
                callback.SafeInvoke(ri);
            });
        }

	    /// <summary>
	    /// Runs on every logic-server connect: reloads config files and templates, initialises the
	    /// event center once, and rebuilds UniPlayerId. Example: server id s1, platform guest and
	    /// account abc give s1_guest_abc, which analytics also receives together with the server
	    /// id.
	    /// </summary>
	    private void InitDataSupport()
	    {
            //从文件中获取模板转储中心
	        SingletonBase<ConfigFileCenter>.Instance.Init(SingletonBase<DalneLio.ConfigFileManager.ConfigFileReader>.Instance);
	        SingletonBase<TemplateCenter>.Instance.Init(SingletonBase<ConfigFileCenter>.Instance);

            //事件中心模型独立进入游戏只需初始化一次，退出时不销毁。
            if (!_isDataSupportReady)
                GameEventCenter.Instance.Init();

            UniPlayerId = string.Format("{0}_{1}_{2}", SingletonBase<NetModel>.Instance.LoginGameServerData.id,
                Platform, Account);

	        GameAnalytics.Instance().SetAccountInfo(UniPlayerId, SingletonBase<NetModel>.Instance.LoginGameServerData.id);

            _isDataSupportReady = true;
	    }

        /// <summary>
        /// Builds the form fields shared by role lookup and role creation (server id, account,
        /// device id, platform and data version, plus fixed literal values), then lets the current
        /// AccountHandler alter them, so AccountHandler must be non-null here. Each call returns a
        /// new dictionary, so callers can add keys.
        /// </summary>
        private static Dictionary<string, string> GetLoginParam(string account, string platform)
        {
            var dataDic = new Dictionary<string, string>();

            dataDic.Add("serverid",SingletonBase<NetModel>.Instance.LoginGameServerData.id);
            dataDic.Add("account", account);
            dataDic.Add("channel", "123");
            dataDic.Add("subchannel", "456");
            dataDic.Add("terminal", "12");
            dataDic.Add("deviceId", SystemInfo.deviceUniqueIdentifier);
            dataDic.Add("imei", "12");
            dataDic.Add("netsp", "21");
            dataDic.Add("os", "34");
            dataDic.Add("osversion", "43");
            dataDic.Add("mac", "125");
            dataDic.Add("platform", platform);
            dataDic.Add("version", Datas.GetDataVersion().Version);

            SingletonBase<AccountModel>.Instance.AccountHandler.AlterLoginParam(ref dataDic);

            return dataDic;
        }
    }
}
