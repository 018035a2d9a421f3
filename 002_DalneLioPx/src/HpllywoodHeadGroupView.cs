/*
 * Fills each head item with a hero id from the group template's Heros. It uses -1 when the group
 * is null or has fewer heroes than there are slots.
 */
using UnityEngine;

namespace DalneLio.Px
{
    public class HpllywoodHeadGroupView : MonoBehaviour
	{
		public HollywoodHeadItemView[] _headItems;

		/// <summary>
		/// 参数化
		/// </summary>
		/// <param name="datas"></param>
		public void Init(HollywoodGroupTemplate datas, UnityEngine.Events.UnityAction<int> clickAction)
		{
			for (var i = 0; i < _headItems.Length;i++)
			{
				if (datas == null)
				{
					_headItems[i].Init(-1, clickAction);
				}
				else
				{
					if (i < datas.Heros.Length)
					{
						_headItems[i].Init(datas.Heros[i], clickAction);
					}
					else
					{
						_headItems[i].Init(-1, clickAction);
					}
				}
			}
		}

		private void Reset()
		{
			// Called by the editor on reset; it collects the item views found in children.
			_headItems = GetComponentsInChildren<HollywoodHeadItemView>();
		}
	}
}
