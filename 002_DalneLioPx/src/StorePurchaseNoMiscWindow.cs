/*
 * Shows a purchase confirmation popup for one store item. InitView fills in the name, description,
 * owned count, icon and price, then plays the opening animation. The confirm button passes the
 * item and this window's close method to the callback given to InitView, so the caller decides
 * when the window closes. The close button destroys the window at once, and both buttons are wired
 * in Start.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using DG.Tweening;
using com.zenvovex.px.protocol.protobuf;
using STC = com.garratia.trash.TOStores;

namespace DalneLio.Px
{
	public class StorePurchaseNoMiscWindow : MonoBehaviour
	{
		[SerializeField]
		private Image maskImage;
		[SerializeField]
		private Transform foreground;
		[SerializeField]
		private Text infoText;
		[SerializeField]
		private Text nameText;
		[SerializeField]
		private Text numText;
		[SerializeField]
		private Text costValue;
		[SerializeField]
		private Image costImage;
		public ItemIcon _itemIcon;
		[SerializeField]
		private Button closeButton;
		[SerializeField]
		private Button confirmButton;


		StoreItemData _itemData;

		/// <summary>
		/// Receives a completion action and the item; it is set by InitView and read only when
		/// confirm is clicked.
		/// </summary>
		UnityAction<UnityAction, StoreItemData> _confirmBuyBtnCallBack;

		/// <summary>
		/// Target alpha of the backdrop mask once the fade-in finishes.
		/// </summary>
		float bgFade = 0.671875f;

		private void Start ()
		{
			ButtonsAddListener ();
		}

		public void InitView (StoreItemData itemData, 
			UnityAction<UnityAction, StoreItemData> confirmBuyBtnCallBack)
		{
			_itemData = itemData;
			_confirmBuyBtnCallBack = confirmBuyBtnCallBack;
			var item = itemData.Item;

			infoText.text = item.Info;

			// Quality is shifted down by one before the cast, so quality 1 selects the first
			// QualityType value.
			nameText.text = DataConvertUtility.SetStringColor (_itemData.Item.Name, 
				DataConvertUtility.QualityToColor ((QualityType)(_itemData.Item.Quality - 1)));

			numText.text = item.PlayerHaveHowManyThisItem ().ToString ();
			
			_itemIcon.Init (_itemData.Item, false, null);

		
			DisplayCost (_itemData);
			EnterAnimation ();
		}

		/// <summary>
		/// Diamond and gold prices use fixed icons. Misc prices pick the icon by currency item id:
		/// the listed ids map to fixed sprite names, and any other id falls back to "item_" plus
		/// the id, so id 5 gives "item_5". Any other price type keeps the current sprite.
		/// </summary>
		void DisplayCost (StoreItemData itemData)
		{
			costValue.text = itemData.Price.Amount.ToString ();
			switch (itemData.Price.Type) {
			case ItemType.Diamond:
				costImage.sprite = Resources.Load<Sprite> (Const.diamondIconPath);
				break;
			case ItemType.Gold:
				costImage.sprite = Resources.Load<Sprite> (Const.goldIconPath);
				break;
			case ItemType.Misc:
				switch ((Items)itemData.Price.Id) {
				case Items.SILVER:
					costImage.sprite = Resources.Load<Sprite> (Const.CharacterItemSprite + "item_1");
					break;
				case Items.RARE_MATERIAL:
					costImage.sprite = Resources.Load<Sprite> (Const.CharacterItemSprite + "item_2");
					break;
				case Items.STAR_STONE:
					costImage.sprite = Resources.Load<Sprite> (Const.CharacterItemSprite + "item_11");
					break;
				case Items.EQUIPMENT_CRYSTAL:
					costImage.sprite = Resources.Load<Sprite> (Const.CharacterItemSprite + "item_17");
					break;
				default:
					costImage.sprite = Resources.Load<Sprite> (Const.CharacterItemSprite + "item_" + (int)itemData.Price.Id);
					break;
				}
												
				break;
			}
		}

		#region button
		void ButtonsAddListener ()
		{
			closeButton.onClick.AddListener (OnClickCloseButton);
			confirmButton.onClick.AddListener (OnClickConfirmButton);
		}

		void OnClickCloseButton ()
		{
			Singleton<SoundManager>.Instance.Play (SoundManager.SoundType.ButtonOut);
			Singleton<SoundManager>.Instance.Play (SoundManager.SoundType.WindowClose);
			// Destroys the whole popup object.
			Destroy (gameObject);
		}

		void OnClickConfirmButton ()
		{
			Singleton<SoundManager>.Instance.Play (SoundManager.SoundType.ButtonOut);
			Singleton<SoundManager>.Instance.Play (SoundManager.SoundType.WindowClose);
			GameAnalytics.Instance ().OnStartPurchaseItem (_itemData.Item.Name);
			// Passes OnClickCloseButton as the completion, so the window closes only when the
			// caller invokes it. StoreRootView.BuyCallBack does this on success, and a failed
			// purchase leaves the window open.
			_confirmBuyBtnCallBack.SafeInvoke (OnClickCloseButton, _itemData);
		}

		#endregion

		#region animation
		void EnterAnimation ()
		{
			maskImage.color = new Color (255f, 255f, 255f, 0);
			Singleton<SoundManager>.Instance.Play (SoundManager.SoundType.WindowOpen);
			// The backdrop fades from transparent to bgFade over 0.1 seconds.
			maskImage.DOFade (bgFade, 0.1F);
			foreground.gameObject.SetActive (true);
			foreground.localScale = Vector3.one;
			// From() makes the foreground grow from scale 0 up to the scale of one set just above.
			foreground.DOScale (0, 0.1F).From ().SetEase (Ease.Linear);



		}

		void QuitAniamtion (UnityAction callBack)
		{
		
			maskImage.DOFade (0, 0.1F).From ();
			foreground.DOScale (0, 0.1F).From ().SetEase (Ease.Linear).OnComplete (() => {
				PoolController.Despawn (this.transform);
			});
		}


		#endregion
	}
}
