/*
 * Shows a hero's detail popup in one of two modes: a back-story view with the hero's info, talk
 * line and name, or a property view that fills ten attribute rows. InitView stores the HeroModel
 * that both Show methods read, so it must be called first. Each Show method activates the panel
 * and switches between the two child nodes. The close button only deactivates the panel, so the
 * stored model stays in place for the next Show call.
 */
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    public class CharacterDetailsWindowMiniPanel : MonoBehaviour
    {
        #region Public Variables

        /// <summary>
        /// Shown only in back-story mode; both Show methods always set it and _propertyNode to
        /// opposite states.
        /// </summary>
        public GameObject _backStoryNode;
        public GameObject _propertyNode;
        public Button CloseButton;

        public Text jianjieText;
        public Text TaiciText;
        public Text NameText;

        /// <summary>
        /// Needs at least ten entries, because InitProperty writes slots 0 to 9 by fixed index.
        /// </summary>
        public DetailsInfoPropertyItem[] detailsInfoPropertyItems;


        #endregion

        #region Private Variables

        /// <summary>
        /// Set by InitView and read by both Show methods; if InitView has not run, it is null and
        /// either Show call throws.
        /// </summary>
        private HeroModel myHeroModel;

        #endregion

        #region Initialization

        public void InitView(HeroModel heroModel)
        {
            myHeroModel = heroModel;
        }

        #endregion

        #region Unity Lifecycle

        private void Awake()
        {
            // Registered once in Awake, so the panel can hide itself on close without any outside
            // caller.
            CloseButton.onClick.AddListener(() => { this.gameObject.SetActive(false); });
        }

        #endregion

        #region Public Methods

        public void ShowBackStoryPanel()
        {
            this.gameObject.SetActive(true);
            _backStoryNode.SetActive(true);
            _propertyNode.SetActive(false);
            jianjieText.text = myHeroModel.HeroTemplate.Info;
            TaiciText.text = myHeroModel.HeroTemplate.Talk;
            // Prefixes three dashes, so a template name of Hero displays as ---Hero.
            NameText.text = string.Format("---{0}", myHeroModel.HeroTemplate.Name);
        }

        public void ShowPropertyStoryPanel()
        {
            this.gameObject.SetActive(true);
            _backStoryNode.SetActive(false);
            _propertyNode.SetActive(true);
            // The rows are rebuilt from the current hero data every time this mode is shown.
            InitProperty();
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Fills the ten rows from one HeroData snapshot. Rows and template entries are in
        /// different orders: rows 0 to 9 take template indices 0, 1, 2, 3, 4, 8, 7, 9, 5 and 6. So
        /// row 5 shows HurtReduce with the icon and name of template 8. The last argument is false
        /// for the first four rows and true for the other six. Each icon path is
        /// Const.CharacterAttributeSprite followed by the template's Icon.
        /// </summary>
        private void InitProperty()
        {
            var valueModel = myHeroModel.GetHeroDetail();
            // The attribute template list must hold at least ten entries, since indices up to 9
            // are read below.
            var temp = HeroManagerModel.Instance.heroAttributeTypeTemplateList[0];
            detailsInfoPropertyItems[0].InitItem(string.Format("{0}{1}", Const.CharacterAttributeSprite, temp.Icon),
                temp.Name, valueModel.Atk.ToString(), false);
            temp = HeroManagerModel.Instance.heroAttributeTypeTemplateList[1];
            detailsInfoPropertyItems[1].InitItem(string.Format("{0}{1}", Const.CharacterAttributeSprite, temp.Icon),
                temp.Name, valueModel.Def.ToString(),
                false);
            temp = HeroManagerModel.Instance.heroAttributeTypeTemplateList[2];
            detailsInfoPropertyItems[2].InitItem(string.Format("{0}{1}", Const.CharacterAttributeSprite, temp.Icon),
                temp.Name, valueModel.Hp.ToString(),
                false);
            temp = HeroManagerModel.Instance.heroAttributeTypeTemplateList[3];
            detailsInfoPropertyItems[3].InitItem(string.Format("{0}{1}", Const.CharacterAttributeSprite, temp.Icon),
                temp.Name, valueModel.Spd.ToString(),
                false);
            temp = HeroManagerModel.Instance.heroAttributeTypeTemplateList[4];
            detailsInfoPropertyItems[4].InitItem(string.Format("{0}{1}", Const.CharacterAttributeSprite, temp.Icon),
                temp.Name, valueModel.CriRate.ToString(), true);
            temp = HeroManagerModel.Instance.heroAttributeTypeTemplateList[8];
            detailsInfoPropertyItems[5].InitItem(string.Format("{0}{1}", Const.CharacterAttributeSprite, temp.Icon),
                temp.Name, valueModel.HurtReduce.ToString(), true);
            temp = HeroManagerModel.Instance.heroAttributeTypeTemplateList[7];
            detailsInfoPropertyItems[6].InitItem(string.Format("{0}{1}", Const.CharacterAttributeSprite, temp.Icon),
                temp.Name, valueModel.HurtAdd.ToString(), true);
            temp = HeroManagerModel.Instance.heroAttributeTypeTemplateList[9];
            detailsInfoPropertyItems[7].InitItem(string.Format("{0}{1}", Const.CharacterAttributeSprite, temp.Icon),
                temp.Name, valueModel.CriRateReduce.ToString(), true);
            temp = HeroManagerModel.Instance.heroAttributeTypeTemplateList[5];
            detailsInfoPropertyItems[8].InitItem(string.Format("{0}{1}", Const.CharacterAttributeSprite, temp.Icon),
                temp.Name, valueModel.CriHurt.ToString(), true);
            temp = HeroManagerModel.Instance.heroAttributeTypeTemplateList[6];
            detailsInfoPropertyItems[9].InitItem(string.Format("{0}{1}", Const.CharacterAttributeSprite, temp.Icon),
                temp.Name, valueModel.CriHurtReduce.ToString(), true);
        }

        #endregion
    }
}
