/*
 * Layer panel that shows a hero's poster and a button to open that hero's character details
 * window. InitView sets the hero and loads the poster. While the panel is enabled, every
 * CharacterAttributeView.UpdateUiEvent replaces the stored hero, so the details button opens
 * whichever hero was set last.
 */
using DalneLio.Px.Office;
using DG.Tweening;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace DalneLio.Px.Office
{
    public class DetailsInfoLayerPanel : LayerPanelBase
    {
        [SerializeField]
        private Transform thumbPinLeft;
        [SerializeField]
        private Transform thumbPinRight;
        [SerializeField]
        private Image posterImage;
        [SerializeField]
        private Button seeDetailButton;

        private HeroModel myHeroModel;
        private CharacterAttributeView myCharacterAttributeView;

        public void Start()
        {
            // The lambda reads myHeroModel at click time, so it follows updates received from the
            // event.
            this.seeDetailButton.onClick.AddListener(() =>
            {
                Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.CharacterDetails,new CharacterDetailsWindowOpenParam(myHeroModel,false));
            });
        }



        private void OnEnable()
        {
            // Subscribing on enable and removing on disable means a hidden panel ignores hero
            // changes.
            CharacterAttributeView.UpdateUiEvent.AddListener(UpdateUiAction);
        }

        private void OnDisable()
        {
            CharacterAttributeView.UpdateUiEvent.RemoveListener(UpdateUiAction);
        }

        private void OnDestroy()
        {
            // On destroy, the same listener removal as in OnDisable runs again.
            OnDisable();
        }

        private void UpdateUiAction(HeroModel heroModel)
        {
            myHeroModel = heroModel;
        }


        public override void InitView(HeroModel heroModel, CharacterAttributeView characterAttributeView, object extrasData = null)
        {
            myHeroModel = heroModel;
            myCharacterAttributeView = characterAttributeView;
            // The poster is assigned asynchronously from the other-UI bundle, which must already
            // be in BundleDic; the hero's artwork path is used as the asset name.
            Singleton<AssetBundleLoader>.Instance.GetAssetFromLoadedBundle<Sprite>(Singleton<AssetBundleLoader>.Instance.BundleDic[Const.OtherUIBundleName], myHeroModel.HeroTemplate.ArtWorkFilePath, (s) =>
            {
                posterImage.sprite = s;
            });

        }


        public override void ViewReset()
        {
        }
    }
}
