/*
 * One hero portrait in a selectable list, showing a head sprite, the level, a quality frame with
 * quality stars, and a separate star row. InitItem fills the portrait from a HeroModel. When given
 * a shared click event, it subscribes UpdateView so that each portrait on that event toggles its
 * select frame to match the clicked hero's id. Without a shared event, clicks go to a private
 * event that no other view hears.
 */
using DalneLio.Px.Office;
using com.zenvovex.px.protocol.protobuf;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    public class RoleFeatureItemView : MonoBehaviour
    {
        [SerializeField]
        Button button;
        [SerializeField]
        Image featureIcon;
        [SerializeField]
        Text levelText;
        [SerializeField]
        Image selectState;
        [SerializeField]
        private Image[] qualityIns;
        [SerializeField]
        private Image[] stars;
        [SerializeField]
        private Image qualityImage;

        /// <summary>
        /// Starts as a private event, so OnClickButton has something to invoke even when InitItem
        /// receives no event.
        /// </summary>
        MessageEvent<int> _clickEvent = new MessageEvent<int>();
        HeroModel myHeroModel;
        /// <summary>
        /// Reads myHeroModel, so it is valid only after InitItem.
        /// </summary>
        public int RoleID { get { return myHeroModel.Id; } }
        private void Awake()
        {
            button.onClick.AddListener(OnClickButton);
        }

        /// <summary>
        /// 初始化View组件
        /// </summary>
        /// <param name="heroModel"></param>
        /// <param name="clickEvent"></param>
        public void InitItem(HeroModel heroModel, MessageEvent<int> clickEvent = null)
        {
            if (clickEvent != null)
            {
                _clickEvent = clickEvent;
                _clickEvent.AddListener(UpdateView);
            }

            myHeroModel = heroModel;
            levelText.text = string.Format("{0}", heroModel.HeroData.Level);
            int starNum = 0;
            // IntToQuality turns QualityCount into a QualityType and a quality-star count, which
            // is separate from the StarCount that SetStar uses.
            var qualityType = DataConvertUtility.IntToQuality(heroModel.HeroData.QualityCount, out starNum);

            SetHead();
            SetQuality(qualityType, starNum);
            SetStar(heroModel.HeroData.StarCount);
        }

        private void SetHead()
        {
            // The sprite is delivered through a callback from the character bundle stored in
            // BundleDic under Const.CharacterBundleName, looked up by the template's Feature name.
            Singleton<AssetBundleLoader>.Instance.GetAssetFromLoadedBundle<Sprite>(Singleton<AssetBundleLoader>.Instance.BundleDic[Const.CharacterBundleName], myHeroModel.HeroTemplate.Feature, (s) =>
            {
                featureIcon.sprite = s;
            });
        }

        /// <summary>
        /// Shows the first qualityStarNum quality-star images with the quality's star sprite and
        /// hides the rest. For example, 2 with four images shows two; counts larger than the array
        /// show every image.
        /// </summary>
        private void SetQuality(QualityType qualityType, int qualityStarNum)
        {
            qualityImage.sprite = DataConvertUtility.QualityToFrameSprite(qualityType);
            for (int i = 0; i < qualityIns.Length; i++)
            {
                qualityIns[i].gameObject.SetActive(i < qualityStarNum);
                if (i < qualityStarNum)
                {
                    qualityIns[i].sprite = DataConvertUtility.QualityToStarSprite(qualityType);
                }
            }
        }
        /// <summary>
        /// Uses the same pattern for the star row: the first starNum images are shown and the rest
        /// hidden.
        /// </summary>
        private void SetStar(int starNum)
        {
            for (int i = 0; i < stars.Length; i++)
            {
                stars[i].gameObject.SetActive(i < starNum);
            }
        }
        private void OnClickButton()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
            _clickEvent.Invoke(myHeroModel.Id);
        }

        /// <summary>
        /// 当玩家选中的角色发生变化时，刷新界面
        /// </summary>
        /// <param name="heroID"></param>
        private void UpdateView(int heroID)
        {
            // Only the portrait whose hero id matches the broadcast id shows its select frame, so
            // exactly one stays highlighted when ids are unique.
            if (myHeroModel.Id == heroID)
            {
                selectState.gameObject.SetActive(true);
            }
            else
            {
                selectState.gameObject.SetActive(false);
            }

        }
    }
}
