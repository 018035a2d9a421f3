using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using System;
using com.zenvovex.px.protocol.protobuf;

namespace DalneLio.Px
{
    /// <summary>
    /// 所有带网络请求的 转屏 进去的代码， 弹出设置都是这个窗口    
    /// 每次 网络还没有响应的时候，就显示； 网络响应回来之后 实例化 prefab 窗口，  告诉 GlobalMassage 说窗口关了， 然后自销毁；
    /// 
    /// 用法：  需要一个属性接受 要带网络访问 进去的界面的 方法； 然后直接 调用 ： InitLoadingView1 或 InitLoadingView2
    /// </summary>
    [AddComponentMenu("DalneLio/Px/ CommonLoadingView ")]
	public class CommonLoadingView : Singleton<CommonLoadingView>
	{

		/// <summary>
		/// Loading界面 在加载完成网络 之后，需要生成的  提示 Prefab 路径
		/// </summary>
		private string prefabPath;

		/// <summary>
		/// Loading界面 在加载完成网络 之后，需要生成的  提示 Prefab  的 Parent
		/// </summary>
		private Transform prefabParent;

		/// <summary>
		/// 使用 本类的 第二种方法： 等到 网络返回 数据， 之后 需要传进来 Prefab的Parent 和 Prefab的路径
		/// </summary>
		/// <param name="prefabParent">Prefab的Parent.</param>
		/// <param name="prefabPath">Prefab的路径.</param>
		public void InitLoadingView2( Transform prefabParent, string prefabPath)
		{
			this.prefabPath = prefabPath;
			this.prefabParent = prefabParent;

			//等到 网络请求回来, 走GlobalMesage中的 那套请求   xx.xxModel.Instance.xxRequit(delegate(.......)
			StartCoroutine (WaitInstantiate (prefabParent, prefabPath));

		}

		/// <summary>
		/// 使用本类的 第一种方法： 先记下 Prefab的Parent 和 Prefab的路径， 然后 等到网络 操作。   CallBack 成功之后， 再实例化 Prefab
		/// </summary>
		/// <param name="acceptMission">等到网络请求完成之后， 进入的接受接口方法，  需要等到   真正网络处理完成的 回调函数CallBack(),  再进行自己的操作。</param>
		/// <param name="prefabParent">Prefab的Parent.</param>
		/// <param name="prefabPath">Prefab的路径.</param>
		internal void InitLoadingView1(Action<UnityAction<bool,BattleEvents,string>> acceptMission, Transform prefabParent, string prefabPath)
		{
			this.prefabPath = prefabPath;
			this.prefabParent = prefabParent;

			// The caller's request routine gets FirstWaitEndAction as its callback, so the prefab
			// is only loaded once that callback reports success.
			acceptMission(FirstWaitEndAction);

		}

		private void FirstWaitEndAction(bool isSuccus, BattleEvents type, string tips)
		{
			Bradenor.Debug.Debug.Log("CallBack了, 因此网络响应应该回来了");

			// On failure this view is not destroyed; only the tips text is shown to the player.
			if (isSuccus)
			{
				//这边的网络 已经返回了 只用接着走 界面的 初始化
				StartCoroutine(WaitInstantiate(prefabParent, prefabPath));
			}
			else
			{
				Debug.LogError("网络 异常， 数据获取不到吧！");
			    TipsUtility.WarningTips(tips);
            }
		}


		/// <summary>
		/// A non-empty path overrides the stored one; an empty path keeps the one set by the
		/// InitLoadingView methods.
		/// </summary>
		public IEnumerator WaitInstantiate(Transform prefabParent, string path = "")
		{
			//Loading界面 在加载完成网络 之后  加载的Prefab 路径
			if (path != "")
			{
				this.prefabPath = path;
			}

			//说明这边获取 不到prefab 或者 它的路径
			if (prefabPath == "")
			{
				Debug.LogError("还没有指定要加载的Prefab的 路径");
			}

			ResourceRequest req = Resources.LoadAsync<GameObject>(prefabPath);
			// Yields until the async Resources load completes, so the network wait and the asset
			// load happen in sequence.
			yield return req;

			if (req.asset == null) {
				Debug.LogError ("Loading 界面，在处理第二件事时， 就是 实例化Prefab时，没有加载到。。。");
			}

			//prefab的加载
			GameObject window = Instantiate ( req.asset) as GameObject;
			// Passing false keeps the prefab's local layout instead of preserving its world
			// position under the new parent.
			window.transform.SetParent (prefabParent, false);

			// GlobalMessage is told the loading window closed before this object destroys itself,
			// which also ends the coroutines it runs.
			SingletonBase<GlobalMessage>.Instance.CommonLoadingWindowClosed.Invoke();

			//自毁。 变身！
			GameObject.Destroy ( base.gameObject );

		}
	}
}
