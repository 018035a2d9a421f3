/*
 * Base for account login methods: each platform supplies a display name, a platform tag, a connect
 * hint and an asynchronous account connect, and may adjust the login request parameters.
 */
using System.Collections.Generic;
using DalneLio.Px.Configs;
using UnityEngine.Events;

namespace DalneLio.Px
{
	/// <summary>
	/// 该类聚合适用平台的账户登陆方法
	/// </summary>
	public abstract class AbstractAccountHandler
	{
		public virtual void Init()
		{

		}

		public abstract string GetLoginMethondName();

		public abstract string GetPlatformInfo();

		public virtual void Logout(UnityAction<ResponseInfo> callback)
		{
			// By default logout needs no platform work and reports success at once.
			callback.SafeInvoke(ResponseInfo.SuccessCreate());
		}

		public abstract string GetAccountConnectTips();

		public abstract void ConnectAccount(UnityAction<ResponseInfo, string> callBack);

		/// <summary>
		/// 如果该账户方式额外需要添加参数到登陆请求地址，在这里做。
		/// </summary>
		public virtual void AlterLoginParam(ref Dictionary<string, string> param)
		{
			
		}
		
	}

}
