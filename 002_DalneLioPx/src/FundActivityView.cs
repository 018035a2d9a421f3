/*
 * Shows a fund activity: a title picture, a buy button for the fund itself and a list of the
 * fund's reward entries. Init splits the type's activities by tag: tag 0 holds the fund entry that
 * can be bought, and tag 1 holds the rewards. Buying goes through the model; on success the parent
 * view pulls the activities again and the list is rebuilt. Claiming any list entry refreshes the
 * dots and rebuilds the list.
 */
using DalneLio.Px.Net;
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    public class FundActivityView : BaseActivityView
    {
        [SerializeField]
        private Button _buyButton;

        [SerializeField]
        private GridLayoutGroup _listRoot;

        [SerializeField]
        private GameObject _fundItemPrefab;

        [SerializeField]
        private Image _titleImage;

        private ActivityData _buyData;

        private List<ActivityData> _activityDatas;

        private float _initScrollRectSizeY;

        private int _id;

        private int _type = 8;

        public void Init(int typeId)
        {
            this._type = typeId;
            // The first tag-0 entry is the purchase; it is fetched again two lines below for its
            // image.
            this._buyData = SingletonBase<ActivityModel>.Instance.GetActivityDataListByTypeIdAndTagId(this._type, 0)[0];
            this._activityDatas = SingletonBase<ActivityModel>.Instance.GetActivityDataListByTypeIdAndTagId(this._type, 1);
            ActivityData activityData = SingletonBase<ActivityModel>.Instance.GetActivityDataListByTypeIdAndTagId(this._type, 0)[0];
            base.StartCoroutine(NetHttpUtil.GetLocalTexture(activityData.Template.Img, new System.Action<Texture>(this.OnPicLoadSuccess)));
            this.InitActivitys();
            this.SetBuyBtState();
        }

        private void SetBuyBtState()
        {
            this._buyButton.onClick.AddListener(new UnityEngine.Events.UnityAction(this.OnBtBuy));
            // The buy button is visible only while the fund entry is GetAble.
            this._buyButton.gameObject.SetActive(this._buyData.GetStatus == GetStatus.GetAble);
        }

        private void OnBtBuy()
        {
            // Uses ActivityBuy rather than ActivityGet; the result goes to OnGetAward.
            SingletonBase<ActivityModel>.Instance.ActivityBuy(this._buyData.Type, this._buyData.Id, new UnityEngine.Events.UnityAction<bool, List<Item.ItemModel>, string>(this.OnGetAward));
        }

        private void OnGetAward(bool isSuccess, IList<Item.ItemModel> rewards, string msg)
        {
            // On success, a tip shows, the parent view pulls the activities again and the list is
            // rebuilt from the list already held. Otherwise a failure tip shows, and the model's
            // message is not used.
            if (isSuccess && rewards != null && rewards.Count >= 0)
            {
                TipsUtility.WarningTips(TxtConst.Instance.ActivityBuySuccessTipTitle, null);
                ActivityView.Instance.PullActivitys();
                this.OnGetReward();
                return;
            }
            TipsUtility.WarningTips(TxtConst.Instance.ActivityBuyFaildTip, null);
        }

        private void OnAwardWindowClose()
        {
        }

        private void OnPicLoadSuccess(Texture texture)
        {
            // A sprite is created only on the first load; later loads keep it but still enable and
            // resize the image.
            if (this._titleImage.sprite == null)
            {
                this._titleImage.sprite = Sprite.Create((Texture2D)texture, new UnityEngine.Rect(0f, 0f, (float)texture.width, (float)texture.height), new Vector2(0f, 0f));
            }
            this._titleImage.enabled = true;
            this._titleImage.SetNativeSize();
        }

        private void OnDestroy()
        {
            if (this._titleImage.sprite != null)
            {
                UnityEngine.Object.Destroy(this._titleImage.sprite.texture);
            }
        }

        private void InitActivitys()
        {
            float num = 0f;
            for (int i = 0; i < this._listRoot.transform.childCount; i++)
            {
                UnityEngine.Object.Destroy(this._listRoot.transform.GetChild(i).gameObject);
            }
            for (int j = 0; j < this._activityDatas.Count; j++)
            {
                ActivityDetailItemView component = Utils.AddChild(this._listRoot.gameObject, this._fundItemPrefab).GetComponent<ActivityDetailItemView>();
                component.Init(this._activityDatas[j], new System.Action(this.OnGetReward));
                // After the loop, num is cell height times (count + 1); for example, 5 entries
                // with a cell height of 100 give 600.
                num = this._listRoot.cellSize.y * (float)(j + 2);
                this._listRoot.CalculateLayoutInputVertical();
            }
            RectTransform component2 = this._listRoot.GetComponent<RectTransform>();
            // The root's height from the first build is stored as the minimum; a stored value of
            // zero means it has not been recorded yet.
            if (this._initScrollRectSizeY == 0f)
            {
                this._initScrollRectSizeY = component2.sizeDelta.y;
            }
            component2.sizeDelta = new Vector2(component2.sizeDelta.x, this._initScrollRectSizeY);
            // When the rows need more than the stored height, the root grows to num and its local
            // y is set to -10000. For example, with a stored height of 500 and 600 needed, the
            // root grows to 600.
            if (num > component2.sizeDelta.y)
            {
                component2.sizeDelta = new Vector2(component2.sizeDelta.x, num);
                component2.localPosition = new Vector3(component2.localPosition.x, -10000f);
            }
        }

        private void OnGetReward()
        {
            // Here the dots are refreshed before the list is rebuilt.
            ActivityView.Instance.RefreshDots();
            this.InitActivitys();
        }

        public override void RefreshDataByTypeId(int typeId)
        {
            this.Init(typeId);
        }      
    }
}
