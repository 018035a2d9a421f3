/*
 * Fills the right side of the character details window: attribute texts, one row per karma slot
 * and one item per skill. InitView caches the window, the model and its HeroData, then runs
 * InitAttribute, Initkarmas and InitSkills, which all read those cached fields. Only after that
 * does it choose the scroll position. Skill item clicks come back to OnClickSkilItem, which opens
 * the tips window for that skill. The see-detail button forwards to the window's mini panel.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    public class CharacterDetailsWindowRightPanel : MonoBehaviour
    {
        #region Private Variables

        #region Public Variables

        [SerializeField] private Text combatRatingText;
        [SerializeField] private Text levelText;
        [SerializeField] private Text rankText;
        [SerializeField] private Text atkText;
        [SerializeField] private Text defText;
        [SerializeField] private Text hpText;
        [SerializeField] private Text spdText;
        [SerializeField] private Text GPSText;

        [SerializeField] private GameObject FateItemObj;
        [SerializeField] private RectTransform karmaNode;
        [SerializeField] private RectTransform skillsNode;

        [SerializeField] private RectTransform contentNode;

        /// <summary>
        /// Indexed by the int value of each SkillIndexEuum member, so the element order must match
        /// the enum values.
        /// </summary>
        [SerializeField] private CharacterDetailsWindowRoleSkilItem[] SkilItems;

        [SerializeField] private RoleAttributeSkilTipsWindow skillTipsWindow;

        [SerializeField] private Button seeDetailButton;
        [SerializeField] private GameObject karmaObj;

        #endregion

        private CharacterDetailsWindow _detailsWindow;
        private HeroModel myHeroModel;
        private HeroData _heroData;
        private List<DetailsInfoFateItem> detailsInfoFateItems = new List<DetailsInfoFateItem>();

        #endregion

        #region Initialization

        public void InitView(CharacterDetailsWindow window, HeroModel heroModel, bool defaultShowKarma)
        {
            _detailsWindow = window;
            myHeroModel = heroModel;
            // Fetched once here; the attribute texts, the skill items and later skill tips all
            // read this cached copy.
            _heroData = heroModel.GetHeroDetail();
            InitAttribute();
            Initkarmas();
            InitSkills();

            if (defaultShowKarma)
            {
                // The karma flag shifts the content by a fixed 469.6 on y. Without the flag the
                // position is reset to zero, so a reused panel does not keep an earlier offset.
                contentNode.anchoredPosition = new Vector2(0, 469.6f);
            }
            else
            {
                contentNode.anchoredPosition = Vector2.zero;
            }
        }

        #endregion

        #region Unity Lifecycle

        private void Awake()
        {
            // Uses _detailsWindow, which only InitView sets; a click before InitView throws.
            seeDetailButton.onClick.AddListener(() => { _detailsWindow._miniPanbel.ShowPropertyStoryPanel(); });
        }

        #endregion

        #region Private Methods

        private void InitAttribute()
        {
            combatRatingText.text = _heroData.CombatRating.ToString();
            levelText.text = _heroData.Level.ToString();
            rankText.text = ChangeAplite(myHeroModel.HeroTemplate.GetRareName());
            atkText.text = _heroData.Atk.ToString();
            defText.text = _heroData.Def.ToString();
            hpText.text = _heroData.Hp.ToString();
            spdText.text = _heroData.Spd.ToString();
            GPSText.text = myHeroModel.HeroTemplate.FeatureInfo;
        }

        /// <summary>
        /// Maps grade names: SS to SSR, S to SR, A to R and B to N. Any other input logs a message
        /// and returns an empty string, which leaves rankText blank.
        /// </summary>
        private string ChangeAplite(string aplite)
        {
            string rar = string.Empty;
            switch (aplite)
            {
                case ("SS"):
                    rar = "SSR";
                    break;
                case ("S"):
                    rar = "SR";
                    break;
                case ("A"):
                    rar = "R";
                    break;
                case ("B"):
                    rar = "N";
                    break;
                default:
                    Debug.Log("没有此资质");
                    break;
            }

            return rar;
        }

        /// <summary>
        /// Rebuilds the karma rows under FateItemObj's parent. FateItemObj is reused for Karmas[0]
        /// and every other child is destroyed, which assumes it is the first child. A clone is then
        /// made for each later karma, so the list ends with Karmas.Count rows. Karmas must hold at
        /// least one entry; null entries count.
        /// </summary>
        private void Initkarmas()
        {
            FateItemObj.GetComponent<DetailsInfoFateItem>().InitItem(myHeroModel, myHeroModel.Karmas[0]);
            var tran = FateItemObj.transform.parent;
            //清空以前的
            int n = tran.childCount;
            // Destroy is deferred until the end of the frame, so the children keep their indices
            // while this loop runs.
            for (int j = n - 1; j >= 1; j--) //保留第一个,不需要重新创建,重新 InitItem 即可
            {
                GameObject.Destroy(tran.GetChild(j).gameObject);
            }

            GameObject firstEmptyObj = null; //第一个空的命格对象
            for (int i = 1; i < myHeroModel.Karmas.Count; i++)
            {
                var newItem = GameObject.Instantiate(FateItemObj) as GameObject;
                newItem.transform.SetParent(tran, false);
                newItem.GetComponent<DetailsInfoFateItem>().InitItem(myHeroModel, myHeroModel.Karmas[i]);
                // Remembers the first clone whose karma is null; Karmas[0] is never checked here
                // because it uses FateItemObj.
                if (firstEmptyObj == null && myHeroModel.Karmas[i] == null)
                {
                    firstEmptyObj = newItem;
                }
            }

            //获取第一个空数据的下标
            int num = myHeroModel.Karmas.Count;
            // num ends as the index of the first null karma, or Karmas.Count when none is null;
            // for [a, null, b] it is 1.
            for (int j = 0; j < myHeroModel.Karmas.Count; j++)
            {
                if (myHeroModel.Karmas[j] == null)
                {
                    num = j;
                    break;
                }
            }

            KarmaData karma = new KarmaData(new KarmaTemplate());
            karma.isEquipKarma = true;
            var group = karmaObj.GetComponent<VerticalLayoutGroup>();
            // Adds a VerticalLayoutGroup to karmaObj only when it has none, so repeated InitView
            // calls do not stack them.
            if (group == null)
            {
                karmaObj.AddComponent<VerticalLayoutGroup>();
            }
        }

        private void InitSkills()
        {
            var enums = System.Enum.GetValues(typeof (SkillIndexEuum));
            // A count mismatch is only logged; the loop still runs and throws if the enum has more
            // members than SkilItems.
            if (enums.Length != SkilItems.Length)
            {
                Debug.LogError(" 数目不对！");
            }
            foreach (var item in enums)
            {
                // Relies on the enum values being 0 to n-1, since each value is used directly as
                // an array index.
                InitSkillItem((int) item);
            }
        }

        private void InitSkillItem(int indexType)
        {
            SkilItems[indexType].InitItem(_heroData.SkillList[indexType], indexType,
                OnClickSkilItem);
        }

        #endregion

        #region Event Handle

        public void OnClickSkilItem(SkillIndexEuum skillIndex)
        {
            skillTipsWindow.gameObject.SetActive(true);
            // The enum value indexes SkillList, matching the index given to that item in
            // InitSkillItem.
            skillTipsWindow.InitItem(_heroData.SkillList[(int) skillIndex]);
        }

        #endregion
    }
}
