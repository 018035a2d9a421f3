/*
 * Level-gift activity panel. A refresh stores the type id, fetches its model, and loads the first
 * configured activity picture as the background through a coroutine. It then fills the first two
 * page views: the first with the current level's requirement and reward, the second with the next
 * level's. The loaded texture becomes a sprite and is destroyed with the view.
 */
using DalneLio.Px.Net;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.UI.Extensions;

namespace DalneLio.Px
{
    public class ActivityDiamondBenifitsView : BaseActivityView
    {
        [SerializeField]
        private Image _image;
        [SerializeField] HorizontalScrollSnap _horizontalScrollSnap;
        ActivityLevelGiftModel _model;
        public override void RefreshDataByTypeId(int typeId)
        {
            TypeId = typeId;
            _model = SingletonBase<ActivityModel>.Instance.LevelGiftModelDic[typeId];
           
            StartCoroutine(NetHttpUtil.GetLocalTexture(SingletonBase<TemplateCenter>.Instance.GetActivityPictureByTypeId(TypeId)[0], OnPicLoadSuccess));

            // The true argument includes inactive pages; at least two page views must exist under
            // the scroll snap, or the index access throws.
            var views = _horizontalScrollSnap.GetComponentsInChildren<ActivityDiamondBenifitsPageView>(true);
            views[0].InitView(true, _model.CurrentRewardRequiredLevel,_model.CurrentLevelReward,typeId);
            views[1].InitView(false, _model.NextRewardRequiredLevel,_model.NextLevelReward, typeId);
        }

        private void OnPicLoadSuccess(Texture texture)
        {
            // The texture must be a Texture2D for the cast to succeed; the sprite covers the whole
            // texture with a bottom-left pivot.
            _image.sprite = Sprite.Create((Texture2D)texture, new Rect(0, 0, texture.width, texture.height), new Vector2(0, 0));
            //替换完图片需要把背景显示了
            _image.enabled = true;
            _image.SetNativeSize();
        }
        void OnDestroy() {
            // Destroys the texture behind the sprite built in OnPicLoadSuccess; nothing is done
            // when no picture has loaded.
            if (_image.sprite != null)
            {
                Destroy(_image.sprite.texture);
            }
        }
    }
}
