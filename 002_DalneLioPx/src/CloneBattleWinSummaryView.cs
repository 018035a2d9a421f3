/*
 * Runs the chest-opening screen shown after a clone battle win. InitView wires every chest button.
 * The first chest opened is free and is confirmed through SendApprovalBattleOperation, and every
 * later one is bought with diamonds through BuyChest. Both paths put each reward into the next
 * slot under _rewardsRootParentRT through SpawnAnRewardIcon. GetRewardSuccess then disables that
 * chest, plays its effect, swaps its sprite and shows the diamond price on the chests still
 * closed. RewardGetCounter decides free versus paid, RewardIconPosIndex picks the slot, and the
 * close button, which returns to the clone battle room, becomes usable only after the free reward
 * succeeds.
 */
using System;
using System.Collections;
using DalneLio.Px.Item;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.Serialization;
using UnityEngine.UI;

namespace DalneLio.Px
{

    [AddComponentMenu("DalneLio/Px/ CloneBattleWinSummaryView ")]
    public class CloneBattleWinSummaryView : MonoBehaviour, ISummaryViewInit
    {
        /// <summary>
        /// 关闭按钮
        /// </summary>
        [SerializeField]
        private Button _closeButton;
        /// <summary>
        /// Parent whose child Buttons, in hierarchy order, become the chests through
        /// ArrayOfRewardButton.
        /// </summary>
        [SerializeField]
        private Transform _rewardButtonContainer;
        [SerializeField]
        private Sprite _rewardOpenedButtonSprite;
        /// <summary>
        /// Parent whose direct children are the reward slots, filled one by one in sibling order
        /// through ArrayOfRewardsRoot.
        /// </summary>
        [SerializeField]
        private Transform _rewardsRootParentRT;
        [SerializeField]
        private GameObject _rewardItemPrefab;

        private Canvas canvasRoot;
        private GameObject[] _arrayOfRewardsRoot;
        private Button[] _arrayOfRewardButton;

        /// <summary>
        /// 显示钻石花销的物体数组  和按钮一一对应
        /// </summary>
        private GameObject[] _arrayOfDiamondGo;



        /// <summary>
        /// Number of chests opened successfully on this screen; zero means the next tap is the free
        /// one.
        /// </summary>
        private int RewardGetCounter { get; set; }
        /// <summary>
        /// 发奖时的图标位置 的索引
        /// </summary>
        private int RewardIconPosIndex { get; set; }
        /// <summary>
        /// Set while a paid chest waits for its answer, so further taps send nothing.
        /// </summary>
        private bool _waitingReward;

        private BattleResultTroop Reward
        {
            // The as cast yields null when the current battle result is not a BattleResultTroop.
            get { return BattleModel.Instance.BattleData.ResultData as BattleResultTroop; }
        }
        
        private Button[] ArrayOfRewardButton
        {
            get
            {
                // Filled on first use and cached, so buttons added under the container afterwards
                // are not picked up.
                if (_arrayOfRewardButton != null)
                {
                    return _arrayOfRewardButton;
                }
                _arrayOfRewardButton = _rewardButtonContainer.GetComponentsInChildren<Button>();
                return _arrayOfRewardButton;
            }
        }

       
        private GameObject[] ArrayOfDiamondGo
        {
            get
            {
                if (_arrayOfDiamondGo != null)
                {
                    return _arrayOfDiamondGo;
                }
                // Index-aligned with ArrayOfRewardButton: entry i is the price label of chest i.
                _arrayOfDiamondGo = new GameObject[ArrayOfRewardButton.Length];
                for (int i = 0; i < ArrayOfRewardButton.Length; i++)
                {
                    // Each chest needs a direct child with exactly this name; FindChild returns
                    // null otherwise and reading gameObject then throws.
                    _arrayOfDiamondGo[i] = ArrayOfRewardButton[i].transform.FindChild("NORENAME_Diamond_Image").gameObject;
                }
                return _arrayOfDiamondGo;
            }
        }
        private GameObject[] ArrayOfRewardsRoot
        {
            get
            {
                if (_arrayOfRewardsRoot != null)
                {
                    return _arrayOfRewardsRoot;
                }
                int childCount = _rewardsRootParentRT.childCount;
                _arrayOfRewardsRoot = new GameObject[childCount];
                for (int i = 0; i < childCount; i++)
                {
                    _arrayOfRewardsRoot[i] = _rewardsRootParentRT.GetChild(i).gameObject;
                }
                return _arrayOfRewardsRoot;
            }
        }

        public void Awake()
        {
            canvasRoot = this.GetComponentInChildren<Canvas>();
            // Points the canvas at the current main camera, which it renders with and takes input
            // through in this scene.
            canvasRoot.worldCamera = Camera.main;
        }

        public void InitView() 
        {
            RewardGetCounter = 0;
            for (int i = 0; i < ArrayOfRewardButton.Length; i++)
            {
                var curButton = ArrayOfRewardButton[i];
                // Copies the loop index so each listener keeps its own chest index; capturing i
                // directly would give every closure the final value of the shared loop variable.
                int btnIndex = i;
                // Listeners are added on every InitView call and are only removed in CloseView.
                curButton.onClick.AddListener(()=>OnClickGetReward(btnIndex));
                curButton.interactable = true;
                ArrayOfDiamondGo[i].SetActive(false);
            }
            // Stays disabled until the free reward succeeds in GetFreeReward, so at least one
            // chest must be opened before leaving.
            _closeButton.interactable = false;
            _closeButton.onClick.AddListener(CloseView);
            CombatView.SummaryType = SummaryTypeEnum.Normal;
        }

        private void CloseView()
        {
            for (int i = 0; i < ArrayOfRewardButton.Length; i++)
            {
                ArrayOfRewardButton[i].onClick.RemoveAllListeners();
            }
            _closeButton.onClick.RemoveListener(CloseView);
            // The callback runs after the main scene loads and opens the clone battle room node
            // view.
            GameSceneController.Instance.ChangeScene(GameScene.Main, PoolController.Pools.General, ()=> {Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.CloneBattleRoom, null);}, true, false);
        }

        /// <summary>
        /// 点击宝箱按钮开奖
        /// </summary>
        private void OnClickGetReward(int buttonIndex)
        {
            // Ignores taps while a paid request is pending; the free request does not set this
            // flag.
            if (_waitingReward)
            {
                return;
            }
            var curButton = ArrayOfRewardButton[buttonIndex];
            if (RewardGetCounter == 0)
            {
                GetFreeReward(curButton);//第一次免费获得奖励 以后都要收费
            }
            else
            {
                GetCostReward(curButton);
            }
        }

        private void GetCostReward(Button curButton)
        {
            // Balance is checked locally before sending; with too few diamonds only a warning tip
            // is shown and no request goes out.
            if (PlayerModel.Instance.DiamondNum < BattleModel.Instance.BuyChestCost)
            {
                TipsUtility.WarningTips(TxtConst.Instance.CloneBattleNOEnoughDiamondOpenReward, canvasRoot.transform);
                return;
            }

            // Set before the request and cleared first thing in the callback, whether the purchase
            // succeeded or failed.
            _waitingReward = true;
            BattleModel.Instance.BuyChest((responseInfo, rewardItemList) =>
            {
                _waitingReward = false;
                if (responseInfo.Status == RequestStatus.SUCCESS)
                {
                    // Paid rewards come from the response list, unlike the free chest, which shows
                    // the rewards already held in the battle result.
                    for (int i = 0; i < rewardItemList.Count; i++)
                    {
                        SpawnAnRewardIcon(rewardItemList[i]);
                    }
                    GetRewardSuccess(curButton);
                }
                else
                {
                    TipsUtility.WarningTips(responseInfo.Msg, canvasRoot.transform);
                }
            });
        }

        private void GetFreeReward(Button curButton)
        {
            BattleModel.Instance.SendApprovalBattleOperation(
                (bool success, com.garratia.trash.TOBattleEvents bevent, string msg) =>
                {
                    if (success)
                    {
                        for (int i = 0; i < Reward.Rewards.Count; i++)
                        {
                            SpawnAnRewardIcon(Reward.Rewards[i]);
                        }
                        _closeButton.interactable = true;
                        GetRewardSuccess(curButton);
                    }
                    else
                    {
                        TipsUtility.WarningTips(msg, canvasRoot.transform);
                    }
                });
        }

        /// <summary>
        /// 生成一个奖励icon
        /// </summary>
        /// <param name="rewardData"></param>
        private void SpawnAnRewardIcon(ItemModel rewardData)
        {
            // The slot count limits how many rewards can be shown across all chests together.
            GameObject curRewardIconRoot = ArrayOfRewardsRoot[RewardIconPosIndex];
            RewardIcon currRewardIcon;
            // An empty slot gets a new icon instance; a slot that already has a child reuses its
            // first child's RewardIcon.
            if (curRewardIconRoot.transform.childCount < 1)
            {
                currRewardIcon = Utils.AddChild(curRewardIconRoot, _rewardItemPrefab).GetComponent<RewardIcon>();
                var rectTransform = currRewardIcon.GetComponent<RectTransform>();
                // Scales the icon to the slot width: a 200-wide prefab in a 100-wide slot gives
                // ratio 2, so localScale is halved and the icon spans 100 units.
                float rootAndChildCanvasRatio = rectTransform.rect.width / curRewardIconRoot.GetComponent<RectTransform>().rect.width;
                rectTransform.localScale /=rootAndChildCanvasRatio;
                // A top-left pivot with zero anchored position pins the icon's top-left corner to
                // its anchor in the slot.
                rectTransform.pivot = new Vector2(0, 1);
                rectTransform.anchoredPosition = Vector2.zero;
            }
            else
            {
                currRewardIcon = curRewardIconRoot.transform.GetChild(0).GetComponent<RewardIcon>();
            }
            currRewardIcon.Init(new RewardPreviewData(rewardData), true, null);
            RewardIconPosIndex++;
        }

        private void GetRewardSuccess(Button button)
        {
            // Marks this chest as opened; SetDiamondState relies on interactable to skip opened
            // chests.
            button.interactable = false;
            var FXGo = button.transform.FindChild("NORENAME_Chest_FX").gameObject;
            // Turning the effect off first makes SetActive(true) restart it even if it was still
            // active.
            if (FXGo.activeSelf)
            {
                FXGo.SetActive(false);
            }
            FXGo.SetActive(true);
            // The opened sprite appears 0.5 s after the effect starts.
            StartCoroutine(CoChangeSpriteToOpened(button));
            SetDiamondState(button); 
            // Increments only on success, so a failed free request leaves the next tap free again.
            RewardGetCounter++;
        }

        private IEnumerator CoChangeSpriteToOpened(Button button)
        {
            yield return new WaitForSeconds(0.5f);
            button.image.sprite = _rewardOpenedButtonSprite;
        }


        /// <summary>
        /// 还没开的按钮显示钻石花销
        /// </summary>
        private void SetDiamondState(Button button)
        {
            Array.ForEach(ArrayOfDiamondGo, (diamondGo) =>
            {
                var pearentButton = diamondGo.GetComponentInParent<Button>();
                // Skips the chest just opened and any opened earlier; every chest still closed
                // shows the price.
                if (pearentButton != button && pearentButton.interactable)
                {

                    // The true argument also finds a Text on inactive children, since the label
                    // object may still be hidden.
                    var txt = diamondGo.GetComponentInChildren<Text>(true);
                    txt.text = BattleModel.Instance.BuyChestCost.ToString();
                    // Colour is recomputed after each opening: white when DiamondNum is at least
                    // BuyChestCost, red otherwise, e.g. 40 diamonds against a cost of 50 shows
                    // red.
                    if (PlayerModel.Instance.DiamondNum >= BattleModel.Instance.BuyChestCost)
                    {
                        txt.color = Color.white;
                    }
                    else
                    {
                        txt.color = Color.red;
                    }
                    diamondGo.SetActive(true);
                }
            });
        }
    }
}
