/*
 * Shows a picture and a list of activity entries. Init starts loading the first picture set up for
 * the type id and rebuilds the list. Claiming from any entry rebuilds the list and refreshes the
 * parent view's red dots.
 */
using DalneLio.Px.Net;
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    public class FirstMeetingActivityView : BaseActivityView
    {

        [SerializeField]
        private GridLayoutGroup _listRoot;

        [SerializeField]
        private GameObject _levelGiftItemPrefab;

        [SerializeField]
        private Image _image;

        private List<ActivityData> _activityDatas;

        private int _type;

        private int _id;

        public void Init(int typeId)
        {
            this._type = typeId;
            // The picture follows typeId, but the entry list always comes from type 15.
            base.StartCoroutine(NetHttpUtil.GetLocalTexture(SingletonBase<TemplateCenter>.Instance.GetActivityPictureByTypeId(this._type)[0], new System.Action<Texture>(this.OnPicLoadSuccess)));
            this._activityDatas = SingletonBase<ActivityModel>.Instance.GetGeneralActivityDataListByTypeId(15);
            this.InitActivitys();
            
        }

        private void OnPicLoadSuccess(Texture texture)
        {
            // The pivot (0,0) is the bottom-left corner; SetNativeSize then sizes the image to the
            // texture's pixel size.
            this._image.sprite = Sprite.Create((Texture2D)texture, new UnityEngine.Rect(0f, 0f, (float)texture.width, (float)texture.height), new Vector2(0f, 0f));
            this._image.enabled = true;
            this._image.SetNativeSize();
        }

        private void OnDestroy()
        {
            // Destroys the loaded texture along with the view, but only if a sprite was ever
            // assigned.
            if (this._image.sprite != null)
            {
                UnityEngine.Object.Destroy(this._image.sprite.texture);
            }
        }

        private void InitActivitys()
        {
            // Old rows are only destroyed at the end of the frame, so until then the new rows sit
            // alongside them.
            for (int i = 0; i < this._listRoot.transform.childCount; i++)
            {
                UnityEngine.Object.Destroy(this._listRoot.transform.GetChild(i).gameObject);
            }
            for (int j = 0; j < this._activityDatas.Count; j++)
            {
                ActivityDetailItemView component = Utils.AddChild(this._listRoot.gameObject, this._levelGiftItemPrefab).GetComponent<ActivityDetailItemView>();
                component.Init(this._activityDatas[j], new System.Action(this.OnGetReward));
                this._listRoot.CalculateLayoutInputVertical();
            }
        }

        private void OnGetReward()
        {
            this.InitActivitys();
            ActivityView.Instance.RefreshDots();
        }

        public override void RefreshDataByTypeId(int typeId)
        {
            this.Init(typeId);
        }
    }
}
