/*
 * Drives one item button in the hollywood upgrade panel and forwards use requests to
 * HollywoodAttributeHandleView with the item id and slot index. A single click requests one use. A
 * long press sets isCan, and Update then repeats UseExpMis at an interval that shrinks with each
 * use until the pointer is released. An item whose Amount is zero or less is grayed out and
 * ignores both kinds of input. InitItem must run before any input, since the handlers read
 * _handleView and _temModel.
 */
using UnityEngine;
using UnityEngine.UI;
using DalneLio.Px.Item;

namespace DalneLio.Px
{
	[RequireComponent(typeof(LongPress))]
	public class HollywoodMiscItemView : MonoBehaviour
	{
		[SerializeField]
		private Text _nameText;
		[SerializeField]
		private LongPress longPressButton;
		[SerializeField]
		private ItemIcon _itemIcon;
		private HollywoodAttributeHandleView _handleView;
		/// <summary>
		/// True when the item has no stock; it blocks clicks and stops long presses from starting
		/// repeats.
		/// </summary>
		private bool isAddState = false;
		private HollywoodItemModel _temModel;
		private float timeVariable = 0.0f;
		/// <summary>
		/// The current repeat interval in seconds: it starts at timeSpanMax, shrinks during a hold
		/// and is reset on release.
		/// </summary>
		private float timeSpan = 0.4f;
		private float timeSpanMax = 0.4f;
		private float timeSpanMin = 0.03f;
		private bool isCan = false;
		private int _index;

		private void Awake()
		{
			longPressButton.onClick.AddListener(OnExpPotionItemClick);
			longPressButton.onLongPress.AddListener(OnExpPotionItemLongPress);
			longPressButton.onPointUP.AddListener(OnPointUP);
		}

		public void InitItem(HollywoodAttributeHandleView handleView, HollywoodItemModel itemModel, int index)
		{
			_temModel = itemModel;
			_handleView = handleView;
			_index = index;
			UpdateView(itemModel);
		}

		public void UpdateView(HollywoodItemModel itemModel)
		{
			_temModel = itemModel;
			_nameText.text = _temModel.Name;
			_itemIcon.Init(_temModel, true);
			// Turns off the LongPress on the icon's object so presses there are not handled by
			// that component.
			_itemIcon.gameObject.GetComponent<LongPress>().enabled = false;
			UpdateRemainingNum(_temModel);
		}

		/// <summary>
		/// 数据更新后刷新数据
		/// </summary>
		public void UpdateRemainingNum(HollywoodItemModel miscModel)
		{
			_temModel = miscModel;
			// Clearing isCan stops an ongoing hold from repeating once stock runs out.
			if (_temModel.Amount <= 0)
			{
				isCan = false;
			}
			if (_temModel.Amount <= 0)
			{
				isAddState = true;
				_nameText.text = _temModel.Name.SetGrayColor();
				gameObject.SetChildUIToGrayColor();
			}
			else
			{
				isAddState = false;
				gameObject.SetChildUIToNormalColor();
			}
		}

		/// <summary>
		/// 单击使用
		/// </summary>
		/// <param name="obj"></param>
		private void OnExpPotionItemClick(GameObject obj)
		{
			if (isAddState)
			{
				return;
			}
			// Items cannot be used on a hero that is not unlocked.
			if (_handleView._heroModel.UnlockStatus != GeneralUnlockStatus.Unlocked)
			{
				return;
			}
			_handleView.OnExpPotionItemClick(_temModel.Id, _index);
		}

		/// <summary>
		/// 长按使用
		/// </summary>
		/// <param name="obj"></param>
		private void OnExpPotionItemLongPress(GameObject obj)
		{
			if (isAddState)
			{
				isCan = false;
				return;
			}
			isCan = true;
		}

		/// <summary>
		/// 离开点的时候还原状态
		/// </summary>
		/// <param name="obj"></param>
		private void OnPointUP(GameObject obj)
		{
			timeSpan = timeSpanMax;
			isCan = false;
		}

		/// <summary>
		/// 长按持续使用
		/// </summary>
		private void Update()
		{

			if (isCan)
			{
				if (_handleView._heroModel.UnlockStatus != GeneralUnlockStatus.Unlocked)
				{
					return;
				}
				timeVariable += Time.deltaTime;
				// Holding speeds up the repeats: uses fire after 0.4 s, then 0.35 s, then 0.3 s,
				// and so on, losing 0.05 s each time until the interval falls below timeSpanMin.
				if (timeVariable >= timeSpan)
				{
					timeVariable = 0;
					_handleView.UseExpMis(_temModel.Id, _index);

					//更新时间频率 以至到一添加的时间频率
					if (timeSpan >= timeSpanMin)
					{
						timeSpan -= 0.05f;
					}
				}
			}
		}
	}
}
