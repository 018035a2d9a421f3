/*
 * Presents the full card for a drawn hero: a fade in, then, half a second later, the rarity badge,
 * type icon, name, feature text, knockout skill text, skill icons, character model and the card's
 * Spine animation. Create instantiates the prefab under a parent and calls InitView at once, so
 * the content is scheduled before Start runs. Start then disables the close button for one second
 * so the card cannot be dismissed during the entry. Closing invokes the callback passed to Create
 * and destroys the view.
 */
using System.Collections.Generic;
using DG.Tweening;
using Spine;
using UnityEngine;
using UnityEngine.UI;
using DalneLio.Px.Item;
using AnimationState = Spine.AnimationState;
using Event = Spine.Event;

namespace DalneLio.Px.PhoneBoothView
{
    public class PhoneBoothResultDrawRoleCardShowView : MonoBehaviour
    {
        [SerializeField]
        private SkeletonAnimation _spineCom;
        public Image[] _skillIcons;
        public Image _typeImage;
        public Text _GPSText;
        public Text _nameText;
        public Text _nockoutText;
        public Text _convertShardText;
        public Transform _rolePosition;
        public Button _closeButton;
        public GameObject convertShardObj;
        public GameObject ForgroundObj;
        public CanvasGroup _canvasGroup;
        public int _charSortingOrder;

        private DrawResult _drawResult;

        private UnityEngine.Events.UnityAction _closeCallBack;

        public Image _aptitudeImage
            ;
        /// <summary>
        /// The foreground stays hidden until the delayed fill in InitView turns it on.
        /// </summary>
        void Awake()
        {
            ForgroundObj.SetActive(false);
        }

        void Start()
        {
            _closeButton.enabled = false;
            _closeButton.onClick.AddListener(() => 
            {
                _closeCallBack.SafeInvoke();
                Destroy(gameObject);
            });

            // Disabling the Button component rather than its object keeps the button visible while
            // it ignores clicks for the first second.
            DOVirtual.DelayedCall(1f, () => { _closeButton.enabled = true; });
        }

        public static void Create(Transform parent, DrawResult drawResult, UnityEngine.Events.UnityAction callBack)
        {
            var s = Resources.Load<GameObject>(Const.PhoneBoothResultDrawRoleCardShowPath);
            var instaceObj = GameObject.Instantiate(s);
            instaceObj.transform.SetParent(parent, false);
            instaceObj.GetComponent<PhoneBoothResultDrawRoleCardShowView>().InitView(drawResult,callBack);
        }

        public void InitView(DrawResult drawResult, UnityEngine.Events.UnityAction callBack)
        {
            
            _drawResult = drawResult;
            _closeCallBack = callBack;
            // The canvas group fades to 1 over 0.5 s and the content fill waits the same 0.5 s;
            // the final true lets that delay ignore time scale.
            _canvasGroup.DOFade(1, 0.5f);
            DOVirtual.DelayedCall(0.5f, () =>
            {
                ForgroundObj.SetActive(true);
                HeroModel model;
                // The shard note appears only for results converted to shards and shows the
                // template's ShardBreak amount.
                if (drawResult.IsConvertShard)
                {
                    convertShardObj.SetActive(true);
                    model = SingletonBase<HeroManagerModel>.Instance.GetHeroModelById(_drawResult.Item.Id);
                    _convertShardText.text = string.Format(TxtConst.Instance.PhoneBoothItemConvertShard,
                        model.HeroTemplate.ShardBreak);
                }
                else
                {
                    convertShardObj.SetActive(false);
                }

                HeroModel heroModel = SingletonBase<HeroManagerModel>.Instance.GetHeroModelById(_drawResult.Item.Id);

                string _rare = heroModel.HeroTemplate.GetRareName();

                Debug.Log(_rare);

                // Template ranks map to badge sprite names as SS to SSR, S to SR, A to R and B to
                // N; any other rank is logged and the badge keeps its prefab sprite.
                switch (_rare)
                {
                    case "SS":
                        AddAptitude("SSR");
                        break;
                    case "S":
                        AddAptitude("SR");
                        break;
                    case "A":
                        AddAptitude("R");
                        break;
                    case "B":
                        AddAptitude("N");
                        break;
                    default:
                        Debug.Log("没有此资质");
                        break;
                }


                _GPSText.text = heroModel.HeroTemplate.FeatureInfo;

                _nameText.text = heroModel.HeroTemplate.Name;

                // The knockout text comes from the first entry of the hero data's skill list, read
                // as a SkillKnockout.
                SkillKnockout konckout = heroModel.HeroData.SkillList[0] as SkillKnockout;
                _nockoutText.text = konckout.Info;
                Singleton<AssetBundleLoader>.Instance.GetAssetFromLoadedBundle<Sprite>(
                Singleton<AssetBundleLoader>.Instance.BundleDic[Const.CharacterBundleName],
                heroModel.HeroTemplate.TypeTemplate.Icon, (s) => { _typeImage.sprite = s; });
                InitSkill();
                InitRole();
                SetAnimationSpine();

            }, true);
        }

        /// <summary>
        /// Loads the badge sprite named by the rank from the loaded character bundle and sets it in
        /// the callback.
        /// </summary>
        private void AddAptitude(string s)
{
         Singleton<AssetBundleLoader>.Instance.GetAssetFromLoadedBundle<Sprite>(
            Singleton<AssetBundleLoader>.Instance.BundleDic[Const.CharacterBundleName],
            s, (ss) => { _aptitudeImage.sprite = ss; });
}

        private string isIntValue(double value)
        {
            int num = (int)value;
            string f;
            int g = (int)((value - num) * 10);
          
            if (g > 0)
            {
                f = string.Format("{0:f1}", value);
    }
            else
            {
                f =string.Format("{0:f0}", value);
        }
            return f;
        }

        void SetAnimationSpine()
        {
            // The in animation plays once on track 0, and the looping loop animation is queued
            // after it.
            _spineCom.state.SetAnimation(0, "in",false);
            _spineCom.state.AddAnimation(0, "loop", true,0);
        }

        private void InitRole()
        {
            HeroModel heroModel = SingletonBase<HeroManagerModel>.Instance.GetHeroModelById(_drawResult.Item.Id);

            var charPrefab = Resources.Load<GameObject>(Const.CharacterPrefab+ heroModel.HeroTemplate.Prefab);
            if (charPrefab)
            {
                var characterObj = GameObject.Instantiate(charPrefab);
                characterObj.transform.SetParent(_rolePosition.parent, false);
                characterObj.transform.localPosition = _rolePosition.localPosition;
                characterObj.transform.localScale = _rolePosition.localScale * heroModel.HeroTemplate.Scale;
                characterObj.GetComponent<Renderer>().sortingOrder = _charSortingOrder;

                // The character model is given a ClickRoleSwitchAnimation component if the prefab
                // lacks one, and SwitchRoleAnimation(true) is called on it.
                var charAni = characterObj.GetComponent<ClickRoleSwitchAnimation>();
                if (!charAni)
                {
                    charAni = characterObj.AddComponent<ClickRoleSwitchAnimation>();
                }
                charAni.SwitchRoleAnimation(true);
            }
        }

        void InitSkill()
        {
            // The skill list must hold at least as many skills as there are icon slots, since slot
            // i reads skill i.
            HeroData heroData = SingletonBase<HeroManagerModel>.Instance.GetHeroModelById(_drawResult.Item.Id).GetHeroDetail();
            List<BaseSkillData> dataList = heroData.SkillList;
            for (var i = 0; i < _skillIcons.Length; i++)
            {
                var item = dataList[i];
                // taskNum copies i for the callback: a C# for loop shares one i across iterations,
                // so a callback running after the loop would otherwise see the final value and
                // index past the icons.
                int taskNum = i;
                Singleton<AssetBundleLoader>.Instance.GetAssetFromLoadedBundle<Sprite>(
                Singleton<AssetBundleLoader>.Instance.BundleDic[Const.CharacterBundleName],
                item.Icon, (s) => { _skillIcons[taskNum].sprite = s; });
            }
        }
    }
}
