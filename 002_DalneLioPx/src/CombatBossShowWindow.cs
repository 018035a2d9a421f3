    /*
     * Shows a hero presentation window under a given parent. Create loads the prefab from
     * Resources, parents it and calls InitView at once. InitView stores the hero and the close
     * callback, fades the canvas in over half a second, and then fills in the rarity, the texts,
     * sprites from the already loaded character bundle, the character instance and the Spine
     * intro. Start runs after this and wires the close button, which responds only after one
     * unscaled second and then invokes the callback before destroying the window.
     */
    using DG.Tweening;
    using Spine.Unity;
    using System.Collections.Generic;
    using UnityEngine;
    using UnityEngine.UI;
    using UnityEngine.Events;

namespace DalneLio.Px
{
    public class CombatBossShowWindow : MonoBehaviour
    {

        [SerializeField]
        private SkeletonAnimation _spineCom;

        /// <summary>
        /// 组装位置
        /// </summary>
        public Image [] _skillIcons;

        public Image _typeImage;

        private HeroModel _drawResult;

        public Text _rareText;

        public Text _GPSText;

        public Text _nockoutText;

        public Text _nameText;

        public Image _heroFeature;

        public Button _closeButton;

        public GameObject ForgroundObj;

        UnityAction _closeCallBack;

        public CanvasGroup _canvasGroup;

        private void Awake()
        {
            ForgroundObj.SetActive(false);
            
        }

        private void Start()
        {
            // The button component itself is disabled, so clicks in the first second are ignored;
            // the delayed call re-enables it on unscaled time.
            _closeButton.enabled = false;
            _closeButton.onClick.AddListener(() =>
            {
                _closeCallBack.SafeInvoke();
                Destroy(gameObject);
            });
            DOVirtual.DelayedCall(1, () => {
                _closeButton.enabled = true;
            }, true);
        }

     
        public static void Create(Transform parent, HeroModel drawResult, UnityAction callBack)
        {
            GameObject drawShowWindow = Resources.Load<GameObject>(Const.CombatBossShowWindowPath);
            GameObject newInstance = (GameObject)UnityEngine.Object.Instantiate(drawShowWindow);
            // worldPositionStays is false, so the window keeps its prefab layout relative to the
            // parent.
            newInstance.transform.SetParent(parent, false);
            newInstance.GetComponent<CombatBossShowWindow>().InitView(drawResult,callBack);
            
        }

        /// <summary>
        /// 初始化视图
        /// </summary>
        public void InitView(HeroModel drawResult, UnityAction callBack)
        {
            _drawResult = drawResult;
            _closeCallBack = callBack;
            _canvasGroup.DOFade(1, 0.5f);
            DOVirtual.DelayedCall(0.5f, () =>
            {
                ForgroundObj.SetActive(true);
                var rare = drawResult.HeroTemplate.GetRareName();
                // Maps the template's rare name to the label shown: "A" gives R, "B" gives N, "S"
                // gives SR and "SS" gives SSR. Any other value is logged and leaves _rareText
                // unchanged.
                switch (rare)
                {
                    case "A":
                        _rareText.text = "R";
                        break;
                    case "B":
                        _rareText.text = "N";
                        break;
                    case "S":
                        _rareText.text = "SR";
                        break;
                    case "SS":
                        _rareText.text = "SSR";
                        break;
                    default:
                        Debug.Log("没有此资质");
                        break;
                }

                _GPSText.text = drawResult.HeroTemplate.FeatureInfo;
                _nameText.text = drawResult.HeroTemplate.Name;
                // The first skill must be a SkillKnockout, because the as cast yields null
                // otherwise and reading Info then throws.
                var knockout = _drawResult.GetHeroDetail().SkillList[0] as SkillKnockout;
                _nockoutText.text = knockout.Info;
                // Sprite loads finish through callbacks, so these images may be filled after the
                // rest of this block has already run.
                Singleton<AssetBundleLoader>.Instance.GetAssetFromLoadedBundle<Sprite>(
                    Singleton<AssetBundleLoader>.Instance.BundleDic[Const.CharacterBundleName],
                    drawResult.HeroTemplate.TypeTemplate.Icon,
                    (Sprite s) =>
                    {
                        _typeImage.sprite = s;
                    });
                InitSkill();


                Singleton<AssetBundleLoader>.Instance.GetAssetFromLoadedBundle<Sprite>(
                Singleton<AssetBundleLoader>.Instance.BundleDic[Const.CharacterBundleName],
                _drawResult.HeroTemplate.Feature,
                (Sprite s) =>
                {
                    _heroFeature.sprite = s;
                });
                InitSkill();
                Object charObject = Resources.Load(Const.CharacterPrefab + drawResult.HeroTemplate.Prefab);

                var characterPrefab = UnityEngine.Object.Instantiate(charObject) as GameObject;

                // This SetParent keeps the world position, so the local position and scale are
                // reset to put the character at the feature image's origin.
                characterPrefab.transform.SetParent(_heroFeature.transform);
                characterPrefab.transform.localPosition = Vector3.zero;
                characterPrefab.transform.localScale = Vector3.one;
                characterPrefab.name = drawResult.HeroTemplate.Prefab;
                characterPrefab.GetComponent<Renderer>().sortingOrder = 3100;
                characterPrefab.layer = LayerMask.NameToLayer("TopUI");

                SetAnimationSpine();
            }, true);

        }

        /// <summary>
        /// Returns one decimal when the first fractional digit is positive and none otherwise. For
        /// example, 3.75 gives over 7 and "3.8", while 3.04 gives over 0 and "3". Negative
        /// fractions such as -2.5 give over of 0 or less, so they also take the f0 branch.
        /// </summary>
        private string isIntValue(double value) {
            var intValue = (int)value;
            string nextValue;
            var over =(int)((value - intValue) * 10);
            if (over > 0)
            {
                nextValue = string.Format("{0:f1}",value);
            }
            else
            {
                nextValue = string.Format("{0:f0}", value);
            }
            return nextValue;
        }

        /// <summary>
        /// 设置卡牌动画
        /// </summary>
        private void SetAnimationSpine()
        {
            // Plays "in" once on track 0 and queues "loop" to start after it ends and then repeat.
            _spineCom.state.SetAnimation(0, "in", false);
            _spineCom.state.AddAnimation(0, "loop", true, 0);
        }

        /// <summary>
        /// 初始化技能表现
        /// </summary>
        private void InitSkill()
        {
            // One skill is read per icon slot, so SkillList must have at least as many entries as
            // _skillIcons.
            HeroData heroData = _drawResult.GetHeroDetail();

            List<BaseSkillData> skillList = heroData.SkillList;

            for (int i = 0; i < _skillIcons.Length; i++)
            {
                BaseSkillData baseSkillData = skillList[i];
                // index copies i so that each asynchronous callback writes to its own icon slot
                // rather than the loop's shared variable.
                var index = i;
                Singleton<AssetBundleLoader>.Instance.GetAssetFromLoadedBundle<Sprite>(
                    Singleton<AssetBundleLoader>.Instance.BundleDic[Const.CharacterBundleName],
                    baseSkillData.Icon,
                    (Sprite s) =>
                    {
                        _skillIcons[index].GetComponent<Image>().sprite = s;
                    });
            }
        }
    }
}
