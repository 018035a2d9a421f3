/*
 * Every 0.1 seconds, shows or hides this item's first child depending on where the item sits
 * inside the rect two levels up, so effects under that child stop while the item is outside the
 * visible range.
 */
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
	/// <summary>
	/// 滚动面板的Item超出面板时 停止该Item 特效播放
	/// </summary>
	[AddComponentMenu("DalneLio/Px/ ScrollRectItemDisableHandle ")]
	public class ScrollRectItemDisableHandle : MonoBehaviour
	{
		RectTransform scrollRect;
		GameObject childGameObject;
		RectTransform rectTransform;
		float offset;
		void Start()
		{

			// Expects the item to be two levels below the reference rect, for example item, then
			// content, then viewport.
			scrollRect = transform.parent.parent.GetComponent<RectTransform>();
			rectTransform = GetComponent<RectTransform>();
			childGameObject = transform.GetChild(0).gameObject;
			if (!scrollRect)
			{
				Debug.LogError("获取 父对象的父对象 的  组件失败！");
			}

			InvokeRepeating("UpdateCheck", 0.1f, 0.1f);
		}
		bool shouldShow = true;
		void UpdateCheck()
		{
			// Item position in the grandparent's local space, measured from that rect's pivot.
			float y0 = scrollRect.InverseTransformPoint(transform.position).y;

			//父对象的父对象 从 上到 中间
			if (y0 > 0 && y0 < scrollRect.rect.height - rectTransform.sizeDelta.y)
			{
				shouldShow = true;
			}
			//父对象的父对象 从中间 到 下
			else if (y0 < 0 && y0 > -scrollRect.rect.height - rectTransform.sizeDelta.y * 0.5f)
			{
				shouldShow = true;
			}
			//滚动块 不在 滚动面板上 得覆盖率
			else
			{
				shouldShow = false;
			}


			// SetActive is called only when the state changes.
			if (shouldShow != childGameObject.activeSelf)
			{
				childGameObject.SetActive(shouldShow);

			}
		}



	}
}
