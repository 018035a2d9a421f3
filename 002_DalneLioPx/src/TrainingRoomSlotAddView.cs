/*
 * Drives an empty training slot that is either open for a hero or still locked behind a purchase.
 * A tap on this object comes through the global EasyTouch tap event and disables the collider. An
 * open slot then gets the shared hero picker, and a closed slot gets a confirm window for its
 * unlock price. A picked hero goes to GuildTrainingModel.GuildTrainStart, and a success refreshes
 * the slot through GuildTrainingView. A successful purchase re-runs Init as opened. The static
 * _isChooseing flag and GuildTrainingView.Instance.IsCloseLock together keep one picker open at a
 * time.
 */
namespace DalneLio.Px
{
    using DG.Tweening;
    using I2.Loc;
    using System;
    using UnityEngine;
    using UnityEngine.Events;
    using UnityEngine.UI;

    public class TrainingRoomSlotAddView : MonoBehaviour
    {
        private int _index;
        private bool _isOpened;
        /// <summary>
        /// Static, so it is shared by every add slot: while any one of them has the picker open,
        /// the others turn taps away.
        /// </summary>
        private static bool _isChooseing;
        [SerializeField]
        private GameObject _opening;
        [SerializeField]
        private GameObject _closeing;
        [SerializeField]
        private Text _price;
        private int _buyPrice;
        private BoxCollider _collider;

        private void Awake()
        {
            this._collider = base.GetComponent<BoxCollider>();
            // Every instance subscribes to the same global tap event, so OnSimpleTap compares the
            // picked object with its own GameObject; OnDestroy removes this handler again.
            EasyTouch.On_SimpleTap += new EasyTouch.SimpleTapHandler(this.OnSimpleTap);
        }

        private void OnSimpleTap(Gesture gesture)
        {
            if (gesture.pickedObject == base.gameObject)
            {
                Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn, 0);
                // The collider stays off until the confirm window or the hero picker calls back,
                // or at once when the picker cannot open, so a second tap cannot start a second request.
                this._collider.enabled = false;
                if (this._isOpened)
                {
                    this.OnAddHero();
                }
                else
                {
                    this.OnBuyOpen();
                }
            }
        }

        private void OnDestroy()
        {
            EasyTouch.On_SimpleTap -= new EasyTouch.SimpleTapHandler(this.OnSimpleTap);
        }

        public void Init(bool isOpened, int index)
        {
            this._index = index;
            this._isOpened = isOpened;
            // index must be a valid position in TrainPostionDatas; the unlock cost is read and
            // shown even for slots that are already open.
            this._buyPrice = SingletonBase<GuildTrainingModel>.Instance.TrainPostionDatas[this._index].UnlockCost;
            this._price.text = this._buyPrice.ToString();
            this._opening.gameObject.SetActive(isOpened);
            this._closeing.gameObject.SetActive(!isOpened);
        }

        private void OnAddHero()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn, 0);
            // Either lock being held means a picker is already open elsewhere; the else branch
            // hands the tap back by re-enabling the collider.
            if ((!_isChooseing) && (!GuildTrainingView.Instance.IsCloseLock))
            {
                GuildTrainingView.Instance.IsCloseLock = true;
                _isChooseing = true;
                HeroGlobalStatus[] status1 = new HeroGlobalStatus[] { HeroGlobalStatus.Location };
                HeroGlobalStatus[] statusArray2 = new HeroGlobalStatus[] { HeroGlobalStatus.ExpMax, HeroGlobalStatus.Training };
                HeroSortRule[] rules1 = new HeroSortRule[] { HeroSortRule.WorkingStatus, HeroSortRule.Rating, HeroSortRule.Id };
                UnityAction<int> callBack = new UnityAction<int>(this.OnChooseFinish);
                // An empty id array here, where the training slot passes the ids of heroes already
                // placed in positions.
                Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.SelectTeam, SelectTeamRootView.CreateParam(status1, statusArray2, rules1, callBack, new int[0], 1, false, false, ScriptLocalization.Get("View-Training/SelectTeamSaveBtnText"), false));
            }
            else
            {
                this._collider.enabled = true;
            }
        }

        private void OnBuyOpen()
        {
            // Declared before assignment so the cancel lambda can capture the window it has to
            // destroy.
            GameObject ConfirmWindow = null;
            ConfirmWindow = ConfirmWindowView.CreateWindow(GuildTrainingView.Instance.transform, string.Format(TxtConst.Instance.TrainingBuyTips, this._buyPrice), this._buyPrice, () => 
            {
                // The collider comes back as soon as the request is sent, not when OnBuyOpenFinish
                // receives the response.
                SingletonBase<GuildTrainingModel>.Instance.GuildTrainOpen(this._index, new UnityAction<ResponseInfo>(this.OnBuyOpenFinish));
                this._collider.enabled = true;
            }, () => 
            {
                UnityEngine.Object.Destroy(ConfirmWindow);
                this._collider.enabled = true;
            }, false, false);
            ConfirmWindow.GetComponent<ConfirmWindowView>().SetLayerToMainUI();
        }

        private void OnChooseFinish(int heroIds)
        {
            // A negative id starts no training, but the close lock, the collider and the static
            // flag below are released in every case.
            if (heroIds >= 0)
            {
                SingletonBase<GuildTrainingModel>.Instance.GuildTrainStart(this._index, heroIds, new UnityAction<ResponseInfo, ExpLevelIncrement>(this.ChooseCallBack));
            }
            GuildTrainingView.Instance.IsCloseLock = false;
            this._collider.enabled = true;
            _isChooseing = false;
        }

        private void ChooseCallBack(ResponseInfo info, ExpLevelIncrement increment)
        {
            if (info.Status.Equals(RequestStatus.SUCCESS))
            {
                Singleton<GeneralView>.Instance.topUiView.UpdateTopUI();
                GuildTrainingView.Instance.RefreshSlot(this._index);
            }
        }

        private void OnBuyOpenFinish(ResponseInfo info)
        {
            if (info.Status.Equals(RequestStatus.SUCCESS))
            {
                Singleton<GeneralView>.Instance.topUiView.UpdateTopUI();
                // Re-running Init with isOpened true swaps the closed visuals for the open ones
                // and reads the price again.
                this.Init(true, this._index);
            }
        }
    }
}
