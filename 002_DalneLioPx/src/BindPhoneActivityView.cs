/*
 * Shows the phone-binding activity for a type id. The first general activity of that type supplies
 * an image, loaded in the background, and a reward list placed into fixed slots.
 */
using DalneLio.Px.Item;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DalneLio.Px.Net;

namespace DalneLio.Px
{
    public class BindPhoneActivityView : BaseActivityView
    {
        [SerializeField]
        private Button _buttonVerify = null;

        [SerializeField]
        private GameObject[] _rewardsRoot = null;

        [SerializeField]
        private GameObject _rewardItemPrefab = null;

        [SerializeField]
        private Image _image = null;

        [SerializeField]
        private InputField _phoneNumInputField = null;

        [SerializeField]
        private InputField _verifyNumInputField = null;

        private ActivityData _activityData = null;

        private int _id;

        private int _type = 10;

        /// <summary>
        /// Requires at least one general activity of this type; _type keeps its default of 10 only
        /// until Init runs.
        /// </summary>
        public void Init(int typeId)
        {
            _type = typeId;
            _activityData = SingletonBase<ActivityModel>.Instance.GetGeneralActivityDataListByTypeId(_type)[0];
            StartCoroutine(NetHttpUtil.GetLocalTexture(_activityData.Template.Img, OnPicLoadSuccess));
            InitRewards(_activityData.Template.Reward);
        }

        void OnPicLoadSuccess(Texture texture)
        {
            // The sprite covers the whole downloaded texture, with its pivot at the bottom-left.
            _image.sprite = Sprite.Create(texture as Texture2D,new Rect(0,0,texture.width,texture.height),new Vector2(0,0));
            _image.enabled = true;
            _image.SetNativeSize();
        }

        void OnDestroy()
        {
            // The texture behind the loaded sprite is destroyed along with the panel.
            if (_image.sprite != null)
            {
                Destroy(_image.sprite.texture);
            }
        }

        private void InitRewards(List<ItemModel> rewardData)
        {
            for (var i = 0; i < _rewardsRoot.Length; i++)
            {
                // Slot i gets reward i while rewards remain. For example, 3 slots and 2 rewards
                // fill slots 0 and 1 and hide slot 2; rewards beyond the slot count are not shown.
                if (i <= rewardData.Count - 1)
                {
                    var icon = Utils.AddChild(_rewardsRoot[i], _rewardItemPrefab).
                        GetComponent<ItemIcon>();
                    icon.Init(rewardData[i]);
                    icon.GetComponent<RectTransform>().localPosition = Vector3.zero;
                }
                else
                {
                    _rewardsRoot[i].SetActive(false);
                }
            }
        }

        #region interface implemtets on BaseActivityView
        public override void RefreshDataByTypeId(int typeId)
        {
            Init(typeId);
        }
        #endregion
    }
}
