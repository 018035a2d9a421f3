/*
 * Test account handler that takes its account from a supplied getter and falls back to a wrapped
 * real handler when the getter returns nothing.
 */
using DalneLio.Px.Configs;
using UnityEngine;
using UnityEngine.Events;

namespace DalneLio.Px
{
    /// <summary>
    /// 慢游戏测试用账户登陆管理类
    /// 该类通过传入的目标参数AccountGetter，获取预设的guest登陆参数，不再拉取菜单界面的账号密码框和游客登陆
    /// 若该类传入的_getter.Invoke()方法返回为空，则依旧按照真实的账户管理方式获取。
    /// </summary>
	public class TestAccountHandler : AbstractAccountHandler
	{
        public delegate string AccountGetter();

        /// <summary>
        /// Set by ConnectAccount to record whether the wrapped handler supplied the account, so
        /// that GetPlatformInfo reports that handler's platform instead of guest.
        /// </summary>
        private bool _useAccountHandler;

        private AccountGetter _getter;

        private AbstractAccountHandler _accountHandler;

        public TestAccountHandler(AccountGetter getter, AbstractAccountHandler account)
        {
            _getter = getter;
            _accountHandler = account;
        }
       

        public override string GetLoginMethondName()
        {
            return TxtConst.Instance.GuestLoginMethond;
        }

        public override string GetPlatformInfo()
        {
            // Before any ConnectAccount call this returns guest.
            return _useAccountHandler && _accountHandler != null ? _accountHandler.GetPlatformInfo() : "guest";
        }

        public override string GetAccountConnectTips()
        {
            return "测试用账户验证链接";
        }

        public override void ConnectAccount(UnityEngine.Events.UnityAction<ResponseInfo, string> callBack)
        {
            // Reset on every call so that an earlier fallback does not change the platform of an
            // account that came from the getter. With no getter value and no wrapped handler, the
            // call fails with an empty-name message.
            _useAccountHandler = false;

            var account = _getter.Invoke();
            if (account.IsNOTNullOrEmpty())
            {
                callBack.SafeInvoke(ResponseInfo.SuccessCreate(), account);
            }
            else
            {
                if (_accountHandler != null)
                {
                    _useAccountHandler = true;
                    _accountHandler.ConnectAccount(callBack);
                }
                else
                {
                    callBack.SafeInvoke(ResponseInfo.ClientForbiddenCreate("用户名不能为空"), string.Empty);
                }
            }
        }
	}
}
