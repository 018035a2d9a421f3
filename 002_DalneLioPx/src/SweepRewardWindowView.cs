/*
 * Pooled popup that shows the result of a sweep: title, sweep count, player experience and gold,
 * and an optional list of reward items. CreateView spawns it at zero scale under GeneralView. Init
 * then shrinks the content panel to fit only the sections that have data, fades the backdrop in,
 * and scales the window up. Clicking the backdrop or the close button runs ShutView once. ShutView
 * announces a player level-up if the experience panel reports one, animates out, returns the
 * object to the pool, and then invokes the caller's callback.
 */
using System;

using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

using I2.Loc;

using DalneLio.Px.Item;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ SweepRewardWindowView ")]
    public class SweepRewardWindowView : MonoBehaviour
    {
        public RectTransform DisplayPanel;                          // 全部信息content
        public RewardTitle TitlePanel;                              // 标题panel
        public RewardPlayerExpGoldPanelView PlayerExpPanel;        // 玩家信息panel

        public RewardItemList ItemList;                             // 奖励物品列表
        public GameObject ObjItemList;
        public Text TagText;                                        // 没有物品奖励时的文字提示,//"扫荡完成，没有获取任何奖励！"
        public Text SweepTimes;
        public Text Exp;
        public Text Gold;
        public Image BackAnimation;
        public Transform ForeAnimation;

        public Button CloseButton;

        const string WindowViewName = "SweepRewardWindow";          // 窗口名字
        /// <summary>
        /// Full content height read from the prefab in Awake. The fixed section heights below are
        /// subtracted from it in Init.
        /// </summary>
        private float _displayPanelHeight;
        private float _heroPanelHeight;
        private float _playerExpPanelHeight;
        private float _itemPanelHeight;

        private Action _callBack;
        private bool _isClosing;

        /// <summary>
        /// The view is spawned at zero scale so nothing shows before the scale-up tween in Init.
        /// </summary>
        public static Transform CreateView(string title, ItemModel[] items, int times, int playerExp,
            Action callBack = null, HeroGrowthExpData[] heroDatas = null, PlayerGoldExpGrowthData palyerData = null)
        {
            Transform view = PoolController.Spawn(WindowViewName);
            view.localScale = Vector3.zero;
            view.SetParent(Singleton<GeneralView>.Instance.transform);
            return view.GetComponent<SweepRewardWindowView>().Init(title, items, times, playerExp, callBack, palyerData);
        }

        public void Awake()
        {
            GetComponent<Canvas>().worldCamera = Camera.main;
            _displayPanelHeight = DisplayPanel.sizeDelta.y;
            _heroPanelHeight = 171f;
            _playerExpPanelHeight = 104f;
            _itemPanelHeight = 320f;
        }

        /// <summary>
        /// Init 颗粒化每个元素
        /// </summary>
        private Transform Init(string title, ItemModel[] items, int times, int playerExp ,Action callBack = null, PlayerGoldExpGrowthData playerData = null)
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.WindowOpen);
            TitlePanel.Init(title);
            var hasItem = items != null && items.Length > 0;
            // Player info counts as present only when the gold or the total experience is nonzero.
            var hasPlayerInfo = playerData != null &&( (playerData.Gold != 0) || (playerData.PlayerExpData.ExpTotal != 0));
     
            // The hero section is always removed, and the player and item sections are removed
            // when they are empty. For example, a 900-high panel with no player info but with
            // items becomes 900 - 171 - 104 = 625.
            var displayPanelHeight = _displayPanelHeight - _heroPanelHeight - (!hasPlayerInfo ? _playerExpPanelHeight : 0)
                                     - (!hasItem ? _itemPanelHeight : 0);
 
            DisplayPanel.sizeDelta = new Vector2(DisplayPanel.sizeDelta.x, displayPanelHeight);
      
            PlayerExpPanel.Init(hasPlayerInfo, playerData);
            ObjItemList.SetActive(hasItem);
            SweepTimes.text = string.Format(TxtConst.Instance.StorySweepSuccessFormatStr, times.ToString());
            Exp.text = "+" + playerExp;
            Gold.text = "+" + (playerData != null ? playerData.Gold.ToString() : "0");
            if (hasItem)
            {
                ItemList.Init(items);
            }

            // A null item array blanks the no-reward text, while an empty array keeps it. The text
            // is shown only when there is neither player info nor items.
            if (items == null)
            {
                TagText.text = string.Empty;
            }
            TagText.gameObject.SetActive(!hasPlayerInfo && !hasItem);
            _callBack = callBack;
            _isClosing = false;

            BackAnimation.DOFade(0.8f, 0.2f);

            // A Button is added to the backdrop on each Init so that clicking outside the window
            // closes it. ShutView destroys that Button again.
            Button BackButton = BackAnimation.gameObject.AddComponent<Button>();
            BackButton.onClick.AddListener( delegate ()
            {
                ShutView();
            });

            ForeAnimation.DOScale(Vector3.one, 0.1f);

            // Clearing old listeners keeps a reused pooled window from stacking close handlers.
            CloseButton.onClick.RemoveAllListeners();
            CloseButton.onClick.AddListener(OnClickClose);
            CloseButton.GetComponentInChildren<Text>().text = TxtConst.Instance.CommonButtonState;
            CloseButton.image.color = Color.white;

            return transform;
        }

        public void OnClickClose()
        {
            ShutView();
        }

        public void Start()
        {


        }


        public void ShutView()
        {
            // Guards against a second close from the backdrop and close button firing together.
            if (_isClosing) return;
            _isClosing = true;
            Destroy(BackAnimation.gameObject.GetComponent<Button>());
            SendLevelUpAction();
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.WindowClose);
            BackAnimation.DOFade(0.0f, 0.2f);
            
            // After the scale-out, the object is returned to the pool first, then the callback
            // runs and is cleared so that it fires only once.
            ForeAnimation.DOScale(Vector3.zero, 0.1f).OnComplete
            (delegate ()
                {
                    PoolController.Despawn(gameObject,0f);
     
                    _callBack.SafeInvoke();
                    _callBack = null;
                });
        }

        /// <summary>
        /// 玩家点击领取奖励导致玩家升级时，尝试跳出玩家升级界面
        /// </summary>
        private void SendLevelUpAction()
        {
            var playerData = PlayerExpPanel.GetLevelData();
            if (playerData != null && playerData.NewLevel > playerData.OldLevel)
            {
                SingletonBase<GlobalMessage>.Instance.PlayerLevelUpAtReward.Invoke((int)playerData.OldLevel, (int)playerData.NewLevel);
            }
        }

        private void OnSpawned()
        { }

        public void OnDespawned()
        {
        }
    }
}
