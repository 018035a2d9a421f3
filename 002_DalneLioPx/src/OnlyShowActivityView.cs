/*
 * Shows a display-only activity page for a type id. It loads the type's first configured activity
 * picture into _image. When the first activity of that type has its own image path, it also loads
 * that picture into _infoImage. Both loads run as coroutines and arrive through callbacks that
 * wrap the texture in a sprite sized to it, and the textures behind both sprites are destroyed
 * with the view.
 */
using System.Collections.Generic;
using DalneLio.Px.Net;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    /// <summary>
    /// 仅显示活动界面
    /// </summary>
    public class OnlyShowActivityView : BaseActivityView
    {
        [SerializeField] private int _type;

        [SerializeField] private int _imageIndex;
        [SerializeField] private Image _image;
        [SerializeField] private Image _infoImage;

        private List<ActivityData> _activityDatas;
        public void Init(int typeId)
        {
            _type = typeId;
            // Only element 0 of the picture list is used, so the list must not be empty.
            StartCoroutine(NetHttpUtil.GetLocalTexture(SingletonBase<TemplateCenter>.Instance.GetActivityPictureByTypeId(_type)[0], OnPicLoadSuccess));
            _activityDatas = SingletonBase<ActivityModel>.Instance.GetGeneralActivityDataListByTypeId(_type);
            // The activity list must hold at least one entry, since element 0 is read without a
            // check.
            if (!_activityDatas[0].Template.Img.IsNullOrEmpty())
            {
                StartCoroutine(NetHttpUtil.GetLocalTexture(_activityDatas[0].Template.Img, OnInfoPicLoadSuccess));
            }
        }

        private void OnPicLoadSuccess(Texture texture)
        {
            // The rect covers the whole texture with the pivot at the bottom-left, so a 512 by 256
            // texture gives a 512 by 256 sprite, which SetNativeSize then applies to the image.
            _image.sprite = Sprite.Create((Texture2D)texture,
                new Rect(0, 0, texture.width, texture.height), new Vector2(0, 0));
            _image.enabled = true;
            _image.SetNativeSize();
        }

        private void OnInfoPicLoadSuccess(Texture texture)
        {
            _infoImage.sprite = Sprite.Create((Texture2D)texture,
                new Rect(0, 0, texture.width, texture.height), new Vector2(0, 0));
            _infoImage.enabled = true;
            _infoImage.SetNativeSize();
        }


        void OnDestroy()
        {
            // The textures were created from loaded data, so they are destroyed explicitly with
            // the view.
            if (_image.sprite != null)
            {
                Destroy(_image.sprite.texture);
            }

            if (_infoImage != null && _infoImage.sprite != null)
            {
                Destroy(_infoImage.sprite.texture);
            }
        }

        public override void RefreshDataByTypeId(int typeId)
        {
            Init(typeId);
        }
    }
}
