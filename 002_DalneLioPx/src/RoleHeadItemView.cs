/*
 * Renders one hero portrait with its level, quality frame, quality marks, stars, red dot and
 * in-team badge, and reports clicks as a hero id through a MessageEvent<int>. CreateIcon takes an
 * instance from the pool, parents it, and calls InitItem. When a shared event is passed, each item
 * subscribes UpdateView to it, so one click lights the clicked item's selection frame and clears
 * the others. Passing any isDisableRedImage value marks the item as fake, which keeps its red dot
 * off when the red-dot event refreshes it. InitItemFakeData fills the same visuals from explicit
 * quality and star counts.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    public class RoleHeadItemView : MonoBehaviour
    {
        #region 组件，变量、事件

        [SerializeField] private Button button; 
        [SerializeField] Image HeadIcon;
        [SerializeField] Text levelText;
        [SerializeField] Image selectState;
        [SerializeField] GameObject redDotImage;
        [SerializeField] Image[] qualityIns;
        [SerializeField] Image[] stars;
        [SerializeField] Image qualityImage;
        [SerializeField] private GameObject alreadyBatleStateObj;
        private HeroModel myHeroModel;
        private bool isFake;
        /// <summary>
        /// Replaced by the caller's shared event when InitItem receives one; otherwise clicks go
        /// only to this item's own event.
        /// </summary>
        private MessageEvent<int> _clickEvent = new MessageEvent<int>();

        /// <summary>
        /// Reads myHeroModel, so it is valid only after InitItem or InitItemFakeData.
        /// </summary>
        public int RoleID
        {
            get { return myHeroModel.Id; }
        }

        void Reset()
        {
            qualityImage = GetComponent<Image>();
            button = GetComponent<Button>();
        }


        public void OnValidate()
        {
        }

        // Use this for initialization
        void Awake()
        {
            button.onClick.AddListener(OnClickButton);
            // The battle badge is optional, so it is only hidden when assigned.
            if (alreadyBatleStateObj)
            {
                alreadyBatleStateObj.SetActive(false);
            }
        }

        void OnEnable()
        {
            // Red-dot refreshes are received only while the item is enabled.
            Office.CharacterAttributeView.UpdateRedDotEvent.AddListener(SetRedPoint);
        }

        void OnDisable()
        {
            Office.CharacterAttributeView.UpdateRedDotEvent.RemoveListener(SetRedPoint);
        }

        #endregion

        public static RoleHeadItemView CreateIcon(HeroModel item, Transform parent,
            MessageEvent<int> clickEvent = null, bool? isDisableRedImage = null, bool? alreadyBatle = null)
        {
            var ResInst = PoolController.Spawn("roleHeadItem").gameObject;
            ResInst.transform.SetParent(parent, false);
            var behaviour = ResInst.GetComponent<RoleHeadItemView>();
            behaviour.InitItem(item, clickEvent, isDisableRedImage, alreadyBatle);
            return behaviour;
        }

        public static void Despawn(Transform tfItemIcon)
        {
            var icon = tfItemIcon.GetComponent<RoleHeadItemView>();
            // Transforms without this component are left untouched.
            if (icon == null)
            {
                return;
            }

            // Unsubscribes from the held event, which may be the list's shared one, so later
            // clicks no longer reach this item.
            icon._clickEvent.RemoveListener(icon.UpdateView);
            Destroy(tfItemIcon.gameObject);
        }

        public void InitItem(HeroModel heroModel, MessageEvent<int> clickEvent = null,
            bool? isDisableRedImage = null, bool? alreadyBatle = null)
        {
            if (clickEvent != null)
            {
                _clickEvent = clickEvent;
                _clickEvent.AddListener(UpdateView);
            }

            // Any non-null value, true or false, makes the item fake; both values also keep the
            // red dot off below.
            if (isDisableRedImage != null)
            {
                isFake = true;
            }

            //先初始化赋值以显示HeadIcon.
            myHeroModel = heroModel;

            levelText.text = string.Format("{0}", heroModel.HeroData.Level);
            int starNum = 0;
            QualityType
                qualityType = DataConvertUtility.IntToQuality(heroModel.HeroData.QualityCount, out starNum);
            if (redDotImage && isDisableRedImage == null)
            {
                redDotImage.SetActive(RedDotManager.GetHeroRedDot(myHeroModel.Id));
            }
            else
            {
                redDotImage.SetActive(false);
            }

            var cropHeroModels = SingletonBase<PlayerModel>.Instance.PlayerCorps.HeroPortraits;
            // The badge shows when the player's corps portraits contain this hero; passing any
            // alreadyBatle value leaves the badge as it was.
            if (alreadyBatleStateObj && alreadyBatle == null)
                alreadyBatleStateObj.SetActive(cropHeroModels.Contains(myHeroModel));

            SetHead();
            SetQuality(qualityType, starNum);
            SetStar(heroModel.HeroData.StarCount);
        }

        public void UpdateTeamRole()
        {
            // Only heroes in the corps get their level rewritten, so other items keep their
            // current text, such as a fake level.
            var cropHeroModels = SingletonBase<PlayerModel>.Instance.PlayerCorps.HeroPortraits;
            if (cropHeroModels.Contains(myHeroModel))
                levelText.text = string.Format("{0}", myHeroModel.HeroData.Level);
        }

        //假数据
        public void InitItemFakeData(HeroModel heroModel, int qualityCount, int StarNum)
        {
            // Fake items show the given quality and star counts instead of the hero's own, with
            // the red dot and badge off.
            isFake = true;
            //先初始化赋值以显示HeadIcon.
            myHeroModel = heroModel;

            levelText.text = string.Format("{0}", heroModel.HeroData.Level);
            redDotImage.SetActive(false);
            int starNum = 0;
            QualityType
                qualityType = DataConvertUtility.IntToQuality(qualityCount, out starNum);
            SetHead();
            SetQuality(qualityType, starNum);
            SetStar(StarNum);

            if (alreadyBatleStateObj)
            {
                alreadyBatleStateObj.SetActive(false);
            }

            // Subscribes to whichever event the item currently holds, which is its own unless
            // InitItem stored a shared one earlier.
            _clickEvent.AddListener(UpdateView);
        }

        public void SetFakeLevel(int fakeLevel)
        {
            levelText.text = string.Format("{0}", fakeLevel);
        }

        public void SetStateUnselected()
        {
            selectState.gameObject.SetActive(false);
        }

        #region 设置状态；

        void SetHead()
        {
            Singleton<AssetBundleLoader>.Instance.GetAssetFromLoadedBundle<Sprite>(
                Singleton<AssetBundleLoader>.Instance.BundleDic[Const.CharacterBundleName],
                myHeroModel.HeroTemplate.Portrait,
                (s) => { HeadIcon.sprite = s; });
        }

        void SetRedPoint(HeroModel none)
        {
            // Fake items keep the red dot off even when the hero has one.
            if (isFake)
            {
                redDotImage.SetActive(false);
                return;
            }

            redDotImage.SetActive(RedDotManager.GetHeroRedDot(myHeroModel.Id));
        }

        public void SetRedPointState(bool isShow)
        {
            redDotImage.SetActive(isShow);
        }

        void SetQuality(QualityType qualityType, int qualityStarNum)
        {
            qualityImage.sprite = DataConvertUtility.QualityToFrameSprite(qualityType);
            // Shows the first qualityStarNum marks with the type's sprite and hides the rest; for
            // example, 2 with five marks shows marks 0 and 1.
            for (int i = 0; i < qualityIns.Length; i++)
            {
                qualityIns[i].gameObject.SetActive(i < qualityStarNum);
                if (i < qualityStarNum)
                {
                    qualityIns[i].sprite = DataConvertUtility.QualityToStarSprite(qualityType);
                }
            }
        }

        void SetStar(int starNum)
        {
            // A starNum above the array length simply shows every star.
            for (int i = 0; i < stars.Length; i++)
            {
                stars[i].gameObject.SetActive(i < starNum);
            }
        }

        #endregion

        void OnClickButton()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
            // While the attribute view's static lock is set, a click only plays the sound.
            if (!Office.CharacterAttributeView.viewLock)
            {
                _clickEvent.Invoke(myHeroModel.Id);
            }
        }

        void UpdateView(int heroID)
        {
            // Each subscribed item turns its frame on only for a matching id, so exactly the
            // clicked hero stays highlighted.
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
