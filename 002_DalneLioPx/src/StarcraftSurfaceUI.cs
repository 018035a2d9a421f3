/*
 * Heads-up panel for a scene. Init fills name, level, VIP, diamonds and head sprite from the model
 * singletons, then HP, strength, and the speed-up and heal buttons, and shows the peace or fight
 * icon. Speed-up and heal each show either a free state or a diamond cost with a countdown. The
 * countdowns run on CoroutineUtil's runner, so this component stops them itself. When a countdown
 * ends, both button states are recomputed. Diamond text follows PlayerModel's event while the
 * panel is enabled.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using System.Security.Principal;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ StarcraftSurfaceUI ")]
    public class StarcraftSurfaceUI : MonoBehaviour
    {
        [SerializeField] private Text _playerNameText;
        [SerializeField] private Text _heroLevelText;
        [SerializeField] private Text _vipLevelText;
        [SerializeField] private Text _hpPercentText;
        [SerializeField] private Text _stengthText;
        [SerializeField] private Text _diamondNumText;
        [SerializeField] private Text _speedUpLeftTimeText;
        [SerializeField] private Text _healUpTimeText;
        [SerializeField] private Text _speedUpDimondCostText;
        [SerializeField] private Text _healUpDiamondCostText;

        [SerializeField] private Transform _speedUpFreeNode;
        [SerializeField] private Transform _healUpFreeNode;
        [SerializeField] private Transform _speedUpDiamondNode;
        [SerializeField] private Transform _healUpDiamondNode;

        [SerializeField] private Transform _peaceIcon;
        [SerializeField] private Transform _fightIcon;
        
        [SerializeField] private Slider _playerHpSlider;

        [SerializeField] private Image _playerHeadIcon;
        /// <summary>
        /// Handles of the running countdowns, kept so that a restart or OnDestroy can stop the old
        /// one; null until first started.
        /// </summary>
        private IEnumerator _speedCountdownTime;
        private IEnumerator _healCountdownTime;
        public void Init(bool ispeace)
        {
            _playerNameText.text = SingletonBase<StarCraftSceneModel>.Instance.MySelfData.PlayerName;
            _heroLevelText.text = SingletonBase<StarCraftSceneModel>.Instance.MySelfData.PlayerLevel + string.Empty;
            _vipLevelText.text = SingletonBase<VipModel>.Instance.Level + string.Empty;
            _diamondNumText.text = SingletonBase<PlayerModel>.Instance.DiamondNum + string.Empty;

            // The head sprite name is the head prefix plus the character id, taken from the
            // character bundle, which must already be in BundleDic; the sprite is applied in the
            // callback.
            Singleton<AssetBundleLoader>.Instance.GetAssetFromLoadedBundle<Sprite>(Singleton<AssetBundleLoader>.Instance.BundleDic[Const.CharacterBundleName], Const.AssetNameHead + SingletonBase<StarCraftSceneModel>.Instance.MySelfData.PlayerCharacterId, (s) => { _playerHeadIcon.sprite = s; });
            
            // PlayerHp is divided by 100, so a value of 75 becomes 0.75 for the slider.
            SetPlayerHp(SingletonBase<StarCraftSceneModel>.Instance.MySelfData.PlayerHp/100f);
            SetStrength();
            SetSpeedUp();
            SetHealUp();

            _peaceIcon.gameObject.SetActive(ispeace);
            _fightIcon.gameObject.SetActive(!ispeace);
        }

        /// <summary>
        /// hp is a 0 to 1 fraction; format P1 scales it by 100 with one decimal, so 0.753 displays
        /// as 75.3 percent.
        /// </summary>
        public void SetPlayerHp(float hp)
        {
            _playerHpSlider.value = hp;
            _hpPercentText.text = string.Format("{0:P1}", hp);
        }

        public void SetStrength()
        {
            // Displayed as current over maximum, for example 3/10.
            _stengthText.text = SingletonBase<StarCraftSceneModel>.Instance.CollectStrength + "/" + SingletonBase<StarCraftSceneModel>.Instance.MaxCollectStrength;
        }

        /// <summary>
        /// A positive FreeSpeedUpCountDown shows the timer and diamond cost and hides the free
        /// node; zero or less shows only the free node. When a countdown starts, the seconds text
        /// written first is blanked, and each tick writes the visible value.
        /// </summary>
        public void SetSpeedUp()
        {
            _speedUpLeftTimeText.text = SingletonBase<StarCraftSceneModel>.Instance.FreeSpeedUpCountDown + "秒";
            _speedUpDimondCostText.text = SingletonBase<StarCraftSceneModel>.Instance.SpeedUpCost + string.Empty;
            if (SingletonBase<StarCraftSceneModel>.Instance.FreeSpeedUpCountDown > 0)
            {
                SetCountDownTime(_speedUpLeftTimeText, ref _speedCountdownTime, SingletonBase<StarCraftSceneModel>.Instance.FreeSpeedUpCountDown);

                _speedUpLeftTimeText.gameObject.SetActive(true);
                _speedUpDiamondNode.gameObject.SetActive(true);
                _speedUpFreeNode.gameObject.SetActive(false);
            }
            else
            {
                _speedUpLeftTimeText.gameObject.SetActive(false);
                _speedUpDiamondNode.gameObject.SetActive(false);
                _speedUpFreeNode.gameObject.SetActive(true);
            }
        }

        /// <summary>
        /// Same rules as SetSpeedUp, applied to the heal countdown, cost and nodes.
        /// </summary>
        public void SetHealUp()
        {
            _healUpTimeText.text = SingletonBase<StarCraftSceneModel>.Instance.FreeHealCountDown + "秒";
            _healUpDiamondCostText.text = SingletonBase<StarCraftSceneModel>.Instance.HealCost + string.Empty;
            if (SingletonBase<StarCraftSceneModel>.Instance.FreeHealCountDown > 0)
            {
                SetCountDownTime(_healUpTimeText, ref _healCountdownTime, SingletonBase<StarCraftSceneModel>.Instance.FreeHealCountDown);

                _healUpTimeText.gameObject.SetActive(true);
                _healUpDiamondNode.gameObject.SetActive(true);
                _healUpFreeNode.gameObject.SetActive(false);
            }
            else
            {
                _healUpTimeText.gameObject.SetActive(false);
                _healUpDiamondNode.gameObject.SetActive(false);
                _healUpFreeNode.gameObject.SetActive(true);
            }
        }

        /// <summary>
        /// ref lets one helper replace whichever handle field the caller passed. A count of zero or
        /// less only logs and leaves the stopped handle in place.
        /// </summary>
        private void SetCountDownTime(Text updateText, ref IEnumerator countdownTime, int countTime)
        {
            updateText.text = string.Empty;

            if (countdownTime != null)
            {
                // Stopping first keeps two coroutines from writing to the same text.
                CoroutineUtil.Instance.StopCoroutine(countdownTime);
            }

            if (countTime > 0)
            {
                // On finish, both buttons re-read the model, so a state flips to free only if the
                // model then reports zero or less; a still-positive count starts a new countdown.
                countdownTime = TimeUtility.NormalCountDown(countTime, string.Empty, () =>
                {
                    SetSpeedUp();
                    SetHealUp();
                }, times =>
                {
                    updateText.text = string.Format(TxtConst.Instance.StarcrfatRefreshSecond, times);
                });

                CoroutineUtil.Instance.StartCoroutine(countdownTime);
            }
            else
            {
                Debug.LogError("倒计时已经为 <0 了，不处理会造成死循环");
            }
        }

        /// <summary>
        /// The coroutines belong to CoroutineUtil, not to this object, so without this they would
        /// keep writing to this panel's texts after it is destroyed.
        /// </summary>
        public void OnDestroy()
        {
            if (_speedCountdownTime != null)
            {
                CoroutineUtil.Instance.StopCoroutine(_speedCountdownTime);
            }

            if (_healCountdownTime != null)
            {
                CoroutineUtil.Instance.StopCoroutine(_healCountdownTime);
            }
        }

        /// <summary>
        /// The argument is ignored; the value is re-read from PlayerModel.
        /// </summary>
        public void OnDimaondChange(int diamond)
        {
            _diamondNumText.text = SingletonBase<PlayerModel>.Instance.DiamondNum + string.Empty;
        }
        private void OnEnable()
        {
            // Pairing += here with -= in OnDisable means a disabled panel gets no updates, and
            // re-enabling does not subscribe twice.
            SingletonBase<PlayerModel>.Instance.DiamondRefreshEvent += OnDimaondChange;
        }

        private void OnDisable()
        {
            SingletonBase<PlayerModel>.Instance.DiamondRefreshEvent -= OnDimaondChange;
        }
        
        // 按钮区域
        public void OnClickAddStrengthBtn()
        {
            Singleton<StarcraftView>.Instance.BuyStrengthDialog.Init();
        }

        public void OnClickAddDiamondBtn()
        {
            Singleton<StarcraftView>.Instance.StarcraftGoToChargeView();
        }

        public void OnClickSpeedUpBtn()
        {
            // The free flag comes from whether the free node is shown, so the displayed state
            // decides free or paid. On success, SetSpeedUp re-reads the new countdown and cost.
            SingletonBase<StarCraftSceneModel>.Instance.SpeedUp(_speedUpFreeNode.gameObject.activeSelf, res =>
            {
                if (res.IsSuccess)
                {
                    SetSpeedUp();
                }
                else
                {
                    GlobalWarningTipPanel.Instance.WarningTips(res.Msg);
                }
            });
        }

        public void OnClickHealUpBtn()
        {
            // The free flag follows the heal free node's visibility; on success, SetHealUp
            // refreshes the countdown and cost.
            SingletonBase<StarCraftSceneModel>.Instance.Heal(_healUpFreeNode.gameObject.activeSelf, res =>
            {
                if (res.IsSuccess)
                {
                    SetHealUp();
                }
                else
                {
                    GlobalWarningTipPanel.Instance.WarningTips(res.Msg);
                }
            });
        }

        public void OnClickReportBtn()
        {
            // Only opens the history report with the returned replays; the panel itself is
            // unchanged.
            SingletonBase<StarCraftSceneModel>.Instance.CheckReplay((res, replayDatas) =>
            {
                if (res.IsSuccess)
                {
                    Singleton<StarcraftView>.Instance.HistoryReport.Init(replayDatas);
                }
                else
                {
                    GlobalWarningTipPanel.Instance.WarningTips(res.Msg);
                }
            });
        }

        public void OnClickStoreBtn()
        {
            Singleton<StarcraftView>.Instance.SwitchStore.Init();
        }
    }
}
