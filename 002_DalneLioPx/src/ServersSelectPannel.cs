/*
 * Builds the server picker. All servers from NetModel are split into pages of 50: tab 0 shows
 * recent and recommended servers, and each further tab shows one page. Server buttons are reused
 * between tab switches. Picking a server destroys every tab and button before reporting the
 * choice, so the next InitView starts from an empty panel. InitView must run first, because it
 * sets netModel, which RefreshDataList and SelectTab read.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

namespace DalneLio.Px{
	public class ServersSelectPannel : MonoBehaviour
	{
		private const int pageNum = 50;

		public GameObject _tabPrefab;
		public GameObject ServerBtnPrefab;
		public GameObject _recommandNode;
		public GameObject _normalQuNode;

		public Transform _tabParentTr;
		public Transform _quParentTr;
		public Transform _recommandParentTr;
		public Transform _recentParentTr;


		private UnityEngine.Events.UnityAction<GameServerData> _closeAction;

		private NetModel netModel;

		private int tabNum;

		private List<ServersSelectTabItemView> tabItemViews = new List<ServersSelectTabItemView>();

		/// <summary>
		/// Static, so all panels share it; RefreshDataList rebuilds it from scratch each time.
		/// </summary>
		private static List<List<GameServerData>> _quTabDatas = new List<List<GameServerData>>();

		public void InitView(UnityEngine.Events.UnityAction<GameServerData> closeAction)
		{
			netModel = SingletonBase<NetModel>.Instance;
			_closeAction = closeAction;
			RefreshDataList();
			
			for (int i = 0; i < tabNum; i++)
			{
				var tab = _tabParentTr.AddChild(_tabPrefab).GetComponent<ServersSelectTabItemView>();
				tabItemViews.Add(tab);
				if (i == 0)
				{
					tab.Init(i, string.Empty, SelectTab);
				}
				else
				{
					// Each new tab moves to position 1, right after tab 0, so page tabs end up in
					// reverse order: with three pages the order is tab 0, 101-150, 51-100, 1-50.
					// Tab i is labelled (i-1)*50+1 to i*50 plus the localized suffix.
					tab.transform.SetSiblingIndex(1);
					tab.Init(i, (i - 1) * pageNum + 1 + "-" + (i) * pageNum + TxtConst.Instance.LoginServerTabLabelQu, SelectTab);
				}
			}
			SelectTab(0);
		}

		public void RefreshDataList()
		{
			tabNum = 1;
			List<GameServerData> allDatas = netModel.AllGameServerDatas;
			_quTabDatas.Clear();
			if (allDatas.Count > 0)
			{
				// The page count is the ceiling of count/50. For example, 120 servers give 3 pages
				// of 50, 50 and 20, so tabNum becomes 4. With no servers, only tab 0 exists.
				for (var i = 0; i < Math.Ceiling(allDatas.Count / (float)pageNum); i++)
				{
					_quTabDatas.Add(new List<GameServerData>());
					for (int j = 0; j < pageNum; j++)
					{
						var index = i * pageNum + j;
						if (index < allDatas.Count)
						{
							_quTabDatas[i].Add(allDatas[index]);
						}
						else
						{
							break;
						}
					}
				}
			}
			tabNum += _quTabDatas.Count;

		}

		/// <summary>
		/// Destroys every tab and server button before passing the chosen server on.
		/// </summary>
		private void ServerItem_Click(GameServerData data)
		{
			for (int i = 0; i < tabItemViews.Count; i++)
			{
				Destroy(tabItemViews[i].gameObject);
			}
			tabItemViews.Clear();
			DestroyChildWithComponent(_recommandParentTr);
			DestroyChildWithComponent(_recentParentTr);
			DestroyChildWithComponent(_quParentTr);
			_closeAction.SafeInvoke(data);
		}

		private void DestroyChildWithComponent(Transform obj)
		{
			ServerButtonView[] list = obj.GetComponentsInChildren<ServerButtonView>(true);
			for (int i = 0; i < list.Length; i++)
			{
				Destroy(list[i].gameObject);
			}
		}


		public void SelectTab(int index)
		{
			for (int i = 0; i < tabItemViews.Count; i++)
			{
				tabItemViews[i].ChangeShow(index);
			}

			_recommandNode.SetActive(index == 0);
			_normalQuNode.SetActive(index != 0);
			if (index == 0)
			{
				// The recent group is hidden when there are no recent servers.
				_recentParentTr.gameObject.SetActive(netModel.RecentGameServerDatas.Count != 0);
				if (netModel.RecentGameServerDatas.Count != 0)
					GeneralServerBtnItem(_recentParentTr, netModel.RecentGameServerDatas);
				GeneralServerBtnItem(_recommandParentTr, netModel.RecommendGameServerDatas);
			}
			else
			{
				// Tab i shows page i-1, because tab 0 is the recommended view.
				GeneralServerBtnItem(_quParentTr, _quTabDatas[index - 1]);
			}
		}

		private void GeneralServerBtnItem(Transform parent, List<GameServerData> datas)
		{
			// All existing buttons under parent are hidden first. The first datas.Count buttons
			// are then refilled and shown, and new ones are added only when there are more servers
			// than buttons.
			var list = parent.GetComponentsInChildren<ServerButtonView>(true);
			for(int i=0;i<list.Length;i++)
			{
				list[i].gameObject.SetActive(false);
			}

			for (int i = 0; i < datas.Count; i++)
			{
				if(i<list.Length)
				{
					list[i].gameObject.SetActive(true);
					list[i].SetData(datas[i], ServerItem_Click);
				}
				else
				{
					var btn = parent.AddChild(ServerBtnPrefab).GetComponent<ServerButtonView>();
				btn.SetData(datas[i], ServerItem_Click);
				}
			}
		}
	}
}
