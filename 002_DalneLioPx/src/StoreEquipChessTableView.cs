/*
 * Drives the equipment draw panel, where single and multi draws are chosen, sent, and their
 * results shown. Each draw button checks the free-draw flag and the bag's equip ticket count to
 * pick a draw type, stores it in the static Const._currentDrawType, then asks DrawCardModel to
 * draw. The draw callbacks read that same static to build the "again" handler for a pooled result
 * view, and pass UpdateView so the panel refreshes afterwards. UpdateView repeats the draw
 * buttons' cost checks, so each label matches what the button will spend. The equip store button
 * swaps this panel for a StoreEquipStoreView until that view's close action brings it back.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;
using DalneLio.Px.Item;
using UnityEngine.Events;
using I2.Loc;
using DalneLio.Px.Guild;
using DalneLio.Px.PhoneBoothView;
using com.zenvovex.px.protocol.protobuf;

namespace DalneLio.Px
{
    /// <summary>
    /// All public fields are inspector references, and Start dereferences the buttons without null
    /// checks, so each one must be assigned on the prefab.
    /// </summary>
    public class StoreEquipChessTableView : MonoBehaviour
    {
        public Button _oneDrawBtn;
        public Button _mutilDrawBtn;
        public Button _equipStoreBtn;
        public Button _helpBtn;

        public Text _oneDrawCostText;
        public Text _mutilDrawCostText;

        public Text _oneDrawTipsText;
        public Text _mutilDrawTipsText;

        public Text _equipShardNumText;

        public Image _singlgCostIamge;
        public Image _mutilCostImage;

        public Transform _rewardParent;
        public Transform _secondParent;
        public GameObject redDotObj;

        /// <summary>
        /// Pool of reward icons reused across refreshes; ShowReward adds to it but never removes,
        /// so it grows to the largest reward list seen.
        /// </summary>
        List<ItemIcon> rewardItemIcons = new List<ItemIcon>();
        /// <summary>
        /// Set when the equip store is opened; once that view destroys itself, Unity's overloaded
        /// bool check on this field becomes false.
        /// </summary>
        GameObject equipStoreObj;



        void Start()
        {
            // Listeners are added only in Start, so each button gets one handler for the
            // component's lifetime.
            _oneDrawBtn.onClick.AddListener(OneDrawBtn_Click);
            _mutilDrawBtn.onClick.AddListener(MutilDrawBtn_Click);
            _equipStoreBtn.onClick.AddListener(EquipStoreBtn_Click);
            _helpBtn.onClick.AddListener(HelpBtn_Click);
        }

        void OneDrawBtn_Click()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn, 0);
            var drawModel = SingletonBase<DrawCardModel>.Instance;
            var item = SingletonBase<BagModel>.Instance.GetItem((int)Items.EQUIP_TICKET, ItemType.Misc);

            // A free draw takes priority over tickets; tickets are spent only when no free draw is
            // available and the count covers the single-draw cost.
            if (SingletonBase<DrawCardModel>.Instance.CanEquipFreeDraw)
            {
                // The draw type must be written before the request, because OneDrawCallBack reads
                // Const._currentDrawType to build the repeat handler.
                Const._currentDrawType = DrawTypes.EQUIP_DRAW;
				SingletonBase<DrawCardModel>.Instance.FreeDraw(Const._currentDrawType, OneDrawCallBack);
            }
            else
            {
                // Example: cost 1 and 0 tickets falls to the EQUIP_DRAW paid branch, which
                // UpdateView labels with the diamond price.
                if (item.Amount >= drawModel.EquipSingleDrawTicketCost)
                {
                    Const._currentDrawType = DrawTypes.EQUIP_TICKET_DRAW;
                    SingletonBase<DrawCardModel>.Instance.DrawSinglePaid(Const._currentDrawType, OneDrawCallBack);
                }
                else
                {
                    Const._currentDrawType = DrawTypes.EQUIP_DRAW;
					SingletonBase<DrawCardModel>.Instance.DrawSinglePaid(Const._currentDrawType, OneDrawCallBack);
                }
            }

        }

        /// <summary>
        /// The single-draw path reads only listReward[0], so a successful response is expected to
        /// carry at least one result.
        /// </summary>
        void OneDrawCallBack(ResponseInfo responseInfo, List<DrawResult> listReward)
        {
            if (responseInfo.IsSuccess)
            {
                var resulteView = this.GenericObject().GetComponentInChildren<PhoneBoothResultedView>();
                // The root store view is refreshed before the result appears, so currency and red
                // dots already reflect the draw.
                StoreRootView.Instance.UpdateView();
                PhoneBoothResultedViewEquipStoreAgainHndler handler = new PhoneBoothResultedViewEquipStoreAgainHndler(listReward, resulteView, Const._currentDrawType);
                // UpdateView is handed to the result view as its callback, so this panel's labels
                // can be redrawn from there.
                resulteView.InitResultViewSingleOrFree(listReward[0], UpdateView, handler);
            }
            else
            {
                TipsUtility.WarningTips(responseInfo.Msg, this.transform);
            }
        }

        void MutilDrawBtn_Click()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn, 0);
            var drawModel = SingletonBase<DrawCardModel>.Instance;
            var item = SingletonBase<BagModel>.Instance.GetItem((int)Items.EQUIP_TICKET, ItemType.Misc);

            // Unlike the single draw, there is no free branch; the ticket test uses the multi-draw
            // cost, matching the multi label in UpdateView.
            if (item.Amount >= drawModel.EquipMultiDrawTicketCost)
            {
                Const._currentDrawType = DrawTypes.EQUIP_TICKET_DRAW;
                SingletonBase<DrawCardModel>.Instance.DrawMultiPaid(Const._currentDrawType, MutilDrawCallBack);
            }
            else
            {
                Const._currentDrawType = DrawTypes.EQUIP_DRAW;
                SingletonBase<DrawCardModel>.Instance.DrawMultiPaid(Const._currentDrawType, MutilDrawCallBack);
            }
        }

        void MutilDrawCallBack(ResponseInfo resinfo, List<DrawResult> lsitReward)
        {
            if (resinfo.IsSuccess)
            {
                // A fresh result view is spawned per response, and the handler keeps the rewards
                // and draw type for a repeat draw.
                var resulteView = this.GenericObject().GetComponentInChildren<PhoneBoothResultedView>();
                StoreRootView.Instance.UpdateView();
                PhoneBoothResultedViewEquipStoreAgainHndler handler = new PhoneBoothResultedViewEquipStoreAgainHndler(lsitReward, resulteView, Const._currentDrawType);
                // The multi result goes through InitResultViewFiveDraw with the whole reward list.
                resulteView.InitResultViewFiveDraw(lsitReward, UpdateView, handler);
            }
            else
            {
                TipsUtility.WarningTips(resinfo.Msg, this.transform);
            }
        }

        /// <summary>
        /// Takes a result view from the pool and parents it under the root transform with
        /// worldPositionStays false. It resets local position and scale, because a pooled object
        /// may hold old values, and points its Canvas at the main camera. The prefab must have a
        /// Canvas component, or GetComponent returns null and the worldCamera assignment fails.
        /// </summary>
        GameObject GenericObject()
        {
            var chooseCardObject = PoolController.Spawn(Const.PhoneBoothResultName).gameObject;
            chooseCardObject.transform.SetParent(this.transform.root, false);
            chooseCardObject.transform.localPosition = UnityEngine.Vector3.zero;
            chooseCardObject.transform.localScale = UnityEngine.Vector3.one;
            chooseCardObject.GetComponent<Canvas>().worldCamera = Camera.main;
            return chooseCardObject;
        }

        void EquipStoreBtn_Click()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn, 0);
            // The close action refreshes this panel before showing it again, so bag changes made
            // in the store show on return.
            equipStoreObj = StoreEquipStoreView.Create(_secondParent, () => {
                UpdateView();
                gameObject.SetActive(true);
            }).gameObject;
            // This panel is hidden only after the store view is created, so a failure in Create
            // leaves it visible.
            gameObject.SetActive(false);
        }


        void HelpBtn_Click()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn, 0);
            HelpInfoId helpId = HelpInfoId.EquipDraw;
            // Opens the shared help dialog under the same secondary parent as the store, using the
            // equip draw help entry.
            CommonHelpDialog.Craete(_secondParent, SingletonBase<TemplateCenter>.Instance.GetHelpInfo(helpId));
        }

        /// <summary>
        /// Public refresh entry: updates the nested equip store first if it is still alive, then
        /// this panel.
        /// </summary>
        public void InitView()
        {
            if (equipStoreObj)
            {
                equipStoreObj.GetComponent<StoreEquipStoreView>().UpdateView();
            }
            UpdateView();
        }

        /// <summary>
        /// Rebuilds every label from the current models: red dot, single and multi cost, tip texts,
        /// shard count and reward icons. It reads the ticket item once and compares it with each
        /// cost, using the same thresholds the click handlers use.
        /// </summary>
        void UpdateView()
        {
            var drawModel = SingletonBase<DrawCardModel>.Instance;
            var item = SingletonBase<BagModel>.Instance.GetItem((int)Items.EQUIP_TICKET, ItemType.Misc);
            // The root view's red dot is refreshed as well, so the store tab and this panel stay
            // in sync.
            redDotObj.SetActive(RedDotManager.GetStoreLableRedDot(Stores.EQUIP_STORE));
            StoreRootView.Instance.UpdateRedDotObj();
            //单抽花费
            if (SingletonBase<DrawCardModel>.Instance.CanEquipFreeDraw)
            {
                _oneDrawCostText.text = TxtConst.Instance.PhoneBoothDrawFreeLabel;
                _singlgCostIamge.gameObject.SetActive(false);
            }
            else
            {
                if (item.Amount >= drawModel.EquipSingleDrawTicketCost)
                {
                    // Shows owned over required, e.g. 3 tickets with a cost of 1 reads "3/1" next
                    // to the ticket icon.
                    _oneDrawCostText.text = string.Format("{0}/{1}", item.Amount, drawModel.EquipSingleDrawTicketCost);
                    _singlgCostIamge.sprite = Resources.Load<Sprite>(Const.CharacterItemSprite + item.IconFile);
                    _singlgCostIamge.gameObject.SetActive(true);                  

                }
                else
                {
                    _oneDrawCostText.text = drawModel.EquipSingleDrawDiamondPrice.ToString();
                    _singlgCostIamge.sprite = Resources.Load<Sprite>(Const.diamondIconPath);
                    _singlgCostIamge.gameObject.SetActive(true);
                }
            }


            //多抽花费
            if (item.Amount >= drawModel.EquipMultiDrawTicketCost)
            {
                // Only the multi cost sprite is swapped; its image is never hidden, since there is
                // no free multi draw.
                _mutilDrawCostText.text = string.Format("{0}/{1}", item.Amount, drawModel.EquipMultiDrawTicketCost);
                _mutilCostImage.sprite = Resources.Load<Sprite>(Const.CharacterItemSprite + item.IconFile);

            }
            else
            {
                _mutilDrawCostText.text = drawModel.EquipMultiDrawDiamondPrice.ToString();
                _mutilCostImage.sprite = Resources.Load<Sprite>(Const.diamondIconPath);
            }


            //下方提示
            if (SingletonBase<DrawCardModel>.Instance.EquipSingleDrawCount == 0)
            {
                _oneDrawTipsText.text = TxtConst.Instance.EquipStoreOneDrawTipsText1;
            }
            else
            {
                // Shows the next draw number, e.g. a count of 2 fills the placeholder with "3" in
                // the given color.
                _oneDrawTipsText.text = string.Format(TxtConst.Instance.EquipStoreOneDrawTipsText2, (SingletonBase<DrawCardModel>.Instance.EquipSingleDrawCount + 1).ToString().SetStringColor("#FFFF00FF"));
            }
            _mutilDrawTipsText.text = TxtConst.Instance.EquipStoreMutilDrawTipsText2;

            //装备碎片
            var equipShardItem = SingletonBase<BagModel>.Instance.GetItem((int)Items.WEAPON_SHARD, ItemType.Misc);
            // Shard count uses WEAPON_SHARD, the same item StoreEquipStoreView shows as its
            // balance.
            _equipShardNumText.text = equipShardItem.Amount.ToString();

            ShowReward();
        }

        /// <summary>
        /// Hides every cached icon, then reinitialises them in order and creates new ones only past
        /// the cache size. Example: with 4 cached icons and 6 rewards, 4 are reused and 2 are
        /// created at 140x140 through a LayoutElement; with 3 rewards, the fourth icon stays
        /// hidden.
        /// </summary>
        void ShowReward()
        {
            List<ItemModel> currentRewardItems = SingletonBase<DrawCardModel>.Instance.EquipRewardShow;
            for (int i = 0; i < rewardItemIcons.Count; i++)
            {
                rewardItemIcons[i].gameObject.SetActive(false);

            }
            for (int i = 0; i < currentRewardItems.Count; i++)
            {
                if (i < rewardItemIcons.Count)
                {
                    rewardItemIcons[i].Init(currentRewardItems[i], false);
                    rewardItemIcons[i].gameObject.SetActive(true);
                }
                else
                {
                    var icon = ItemIcon.CreateIcon(currentRewardItems[i], _rewardParent, false);
                    var layoutElement = icon.gameObject.AddComponent<LayoutElement>();
                    layoutElement.preferredWidth = 140f;
                    layoutElement.preferredHeight = 140f;
                    rewardItemIcons.Add(icon);
                }
            }
        }
    }
}
