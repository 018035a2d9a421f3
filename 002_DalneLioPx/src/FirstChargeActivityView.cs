/*
 * Drives the first-charge popup. It loads its banner sprites, reads the first-charge activity from
 * the model and shows that activity's first reward as an enlarged icon. A single button either
 * claims the reward or leads to the charge view. InitView must run before the button is used,
 * because it sets the activity data that the click handler reads. After a successful claim,
 * InitView runs again so the button follows the new status; closing the popup updates the home
 * view and returns the object to the pool.
 */
using DalneLio.Px.Home;
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DalneLio.Px.Item;

namespace DalneLio.Px
{
    public class FirstChargeActivityView : MonoBehaviour
    {
        [SerializeField]
        private Image[] _hotImages;

        [SerializeField]
        private Text buttonText;

        [SerializeField]
        private Button BtClose;

        [SerializeField]
        private Button _buyButton;

        [SerializeField]
        private GameObject _itemIconRootGo;

        private ActivityData _buyData;

        private ItemModel _itemData;

        private int _type;

        private void Awake()
        {
            base.gameObject.GetComponent<Canvas>().worldCamera = Camera.main;
        }

        private void Start()
        {
            this.BtClose.onClick.AddListener(new UnityEngine.Events.UnityAction(this.OnBtClose));
            for (int i = 0; i < this._hotImages.Length; i++)
            {
                // The callback uses i2, a copy of the loop index, while the sprite name uses i
                // when the call is made, so image k gets the sprite named firstcharge_image_ plus
                // k.
                int i2 = i;
                Singleton<AssetBundleLoader>.Instance.GetAssetFromLoadedBundle<Sprite>(Singleton<AssetBundleLoader>.Instance.BundleDic[Const.OtherUIBundleName], "firstcharge_image_" + i, delegate(Sprite s)
                {
                    this._hotImages[i2].sprite = s;
                });
            }
        }

        private void OnSpawned()
        {
            // Asks the model to pull the activity list; the callback ignores the result.
            SingletonBase<ActivityModel>.Instance.PullActivityList(delegate(bool success, string tips)
            {
            });
        }

        public void InitView()
        {
            // Takes the first type of category 18 and that type's first activity. The first reward
            // in its template is the one shown.
            this._type = SingletonBase<ActivityModel>.Instance.GetTypeInfoListByCategoryId(18, false)[0].TypeId;
            this._buyData = SingletonBase<ActivityModel>.Instance.GetGeneralActivityDataListByTypeId(this._type)[0];
            this._itemData = this._buyData.Template.Reward[0];
            this.SetItemIcon();
            this.SetBuyBtState();
        }

        private void OnBtClose()
        {
            DalneLio.Px.Home.HomeView.Instance.UpdateUI();
            PoolController.Despawn(base.transform, 0f);
        }

        private void SetBuyBtState()
        {
            // All listeners are cleared before adding, so repeated InitView calls leave exactly
            // one click handler.
            this._buyButton.onClick.RemoveAllListeners();
            this._buyButton.onClick.AddListener(new UnityEngine.Events.UnityAction(this.OnBtBuy));
            // Only GetAble changes the label; other statuses keep the button's current text. The
            // button is hidden once the status is Gotten.
            if (this._buyData.GetStatus == GetStatus.GetAble)
            {
                this.buttonText.text = TxtConst.Instance.ActivityGetButtonGetAble;
            }
            this._buyButton.gameObject.SetActive(this._buyData.GetStatus != GetStatus.Gotten);
        }

        private void SetItemIcon()
        {
            // Old icons are removed first, so repeated InitView calls show a single icon.
            this._itemIconRootGo.gameObject.RemoveAllChildren();
            RewardIcon rewardIcon = RewardIcon.CreateIcon(new RewardPreviewData(this._itemData), this._itemIconRootGo.transform, false, null);
            // The created icon's child parts are adjusted by name: the star node is hidden, the
            // frame is turned to 270 degrees and the icon image is enlarged.
            rewardIcon.transform.FindChild("starNode").gameObject.SetActive(false);
            Transform transform = rewardIcon.transform.FindChild("Frame");
            transform.localEulerAngles = new UnityEngine.Vector3
            {
                x = 0f,
                y = 0f,
                z = 270f
            };
            rewardIcon.transform.FindChild("IconImage").localScale = new Vector3(1.2f, 1.2f, 1.2f);
            rewardIcon.transform.localScale = new Vector3(1.7f, 1.9f, 1.2f);
        }

        private void OnBtBuy()
        {
            // When GetAble, the reward is claimed through the model. Any other status closes this
            // popup and opens the charge view instead.
            if (this._buyData.GetStatus == GetStatus.GetAble)
            {
                SingletonBase<ActivityModel>.Instance.ActivityGet(this._buyData.Type, this._buyData.Id, new UnityEngine.Events.UnityAction<bool, List<ItemModel>, string>(this.OnGetAward));
                return;
            }
            this.OnBtClose();
            Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.Charge, null);
        }

        private void OnGetAward(bool isSuccess, IList<ItemModel> rewards, string msg)
        {
            // On success, the reward window opens and InitView loads the data again so the button
            // updates. On failure nothing happens.
            if (isSuccess && rewards != null && rewards.Count >= 0)
            {
                DrawResult drawResult = DrawResult.GetDrawResult(rewards[0]);
                GeneralView.OpenRewardWindow(TxtConst.Instance.StoryShowChestWindowButtonText, System.Linq.Enumerable.ToArray<ItemModel>(rewards), null);
                this.InitView();
                return;
            }
        }

        private GameObject GenericObject()
        {
            GameObject gameObject = PoolController.Spawn(Const.PhoneBoothResultName).gameObject;
            gameObject.transform.SetParent(base.transform, false);
            gameObject.transform.localPosition = Vector3.zero;
            return gameObject;
        }

        private void OnDestroy()
        {
            // Removes the close handler added in Start. A new delegate with the same target and
            // method matches the one that was registered.
            this.BtClose.onClick.RemoveListener(new UnityEngine.Events.UnityAction(this.OnBtClose));
        }
    }
}
