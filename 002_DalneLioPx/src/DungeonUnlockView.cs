/*
 * A pooled dialog shown for a locked dungeon. Both ShutView and OnUnlockDungeon play the back and
 * front out-animations and despawn the dialog when the front one ends. OnUnlockDungeon also asks
 * DungeonModel to buy the dungeon, passing the stored callback on.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;

namespace DalneLio.Px
{
	[AddComponentMenu("DalneLio/Px/ DungeonUnlockView ")]
	public class DungeonUnlockView : MonoBehaviour
	{
		public Image PosterImage;
		public Text DungeonCharacherName;
		public Transform CharacherPrefabRoot;
		public DungeonUnlockPosterLock LockView;
		public DungeonModel DungeonModel;
		private bool _isUseTicket = false;

		public EasyAnimationBase FAnimation;
		public EasyAnimationBase BAnimation;

		public Button UnlockButton;
		private UnityAction<bool, string> _onClickCallBack;

		private GameObject _heroObj;

		public int HeroSortingOrder = 0;

		public Text TicketNow;

		public void Awake()
		{
			GetComponent<Canvas>().worldCamera = Camera.main;
		}

		//关闭UI
		public void ShutView()
		{
			BAnimation.Play(false);
			// The object goes back to the pool only when the front animation completes, not
			// immediately.
			FAnimation.PlayNotEvent(false, null, () =>
			{
                PoolController.Despawn(gameObject);
			});
		}

		public void Init(UnityAction<bool, string> callBack)
		{
		}


        //点击解锁按钮解锁副本
		public void OnUnlockDungeon()
		{
			BAnimation.Play(false);
			// The purchase request is sent at once; despawning waits for the animation, not for
			// the purchase result.
			DungeonModel.BuyDungeon(_onClickCallBack);
			FAnimation.PlayNotEvent(false, null, () =>
			{
                PoolController.Despawn(gameObject);
			});

		}
	}
}
