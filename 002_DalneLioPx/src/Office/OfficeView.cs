/*
 * Office screen shown as a node view. Opening fades the background in, raises EnterOffice, and
 * then either lists heroes in a select-team view or shows one hero's attribute panel directly, as
 * the OfficeViewOpenParam asks. Closing fades out before the close callback runs. One live
 * instance is tracked statically, set in Awake and cleared in OnDestroy.
 */
using UnityEngine;
using DG.Tweening;
using UnityEngine.Events;
using UnityEngine.UI;

namespace DalneLio.Px.Office
{
    [RequireComponent(typeof(CanvasGroup))]
    public class OfficeView : NodeView
    {
        [SerializeField] private CanvasGroup _bg;
        private static OfficeView _instance;
        /// <summary>
        /// Returns the instance set in Awake, or looks one up in the scene. If none exists it logs
        /// an error and returns null.
        /// </summary>
        public static OfficeView Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = FindObjectOfType(typeof(OfficeView)) as OfficeView;
                    if (_instance == null)
                    {
                        UnityEngine.Debug.LogError("An " + "_instance" + " of " + typeof(OfficeView) +
                           " is needed in the scene, but there is none.");
                    }
                }
                return _instance;
            }
        }

        public void OnDestroy()
        {
            _instance = null;
        }

        public void Awake()
        {
            _instance = this;
            // Expects a Canvas on this object, which is set to render through the main camera.
            GetComponent<Canvas>().worldCamera = Camera.main;
        }
        public static OfficeViewOpenParam CreateParam(int id, CharFuncEnum charFunc,EnterAttrributeUI enterUIEnum = EnterAttrributeUI.SelectTeam,object extrasData = null)
        {
            return new OfficeViewOpenParam(id, charFunc, enterUIEnum, extrasData);
        }

        /// <summary>
        /// Uses Id -1, which DirectEnterAtrribute reads as a request for the first hero in the
        /// list.
        /// </summary>
        public static OfficeViewOpenParam CreateParamWithoutId(CharFuncEnum charFunc, EnterAttrributeUI enterUIEnum = EnterAttrributeUI.SelectTeam,object extrasData = null)
        {
            return new OfficeViewOpenParam(-1, charFunc, enterUIEnum, extrasData);
        }

        public override void OnOpen(UnityEngine.Events.UnityAction callback, INodeViewParam param = null)
        {
            OfficeViewOpenParam officeParam = null;
            if (param != null)
            {
                officeParam = (OfficeViewOpenParam)param;
            }

			// Alpha is set to 0 so the fade always starts from transparent. Everything else waits
			// until the half-second fade finishes.
			_bg.alpha = 0;
			_bg.DOFade (1, 0.5f).OnComplete(()=>
                {
                    GlobalMessage.Instance.EnterOffice.Invoke();
                    callback();

                    // Attribute opens the single-hero panel directly. Any other choice, or no
                    // param at all, opens the team list.
                    if (officeParam != null && officeParam.UIEnum == EnterAttrributeUI.Attribute)
                    {
                        DirectEnterAtrribute(officeParam);
                    }
                    else
                    {
                        Init(officeParam);
                    }
                });
		}

        public override void OnHide(UnityEngine.Events.UnityAction callback)
        {
            callback();
        }

        public override void OnResume(UnityEngine.Events.UnityAction callback)
        {
            callback();
        }

        public override void OnClose(UnityEngine.Events.UnityAction callback)
        {
			// The callback runs only after the fade-out, but unused assets are unloaded and
			// garbage is collected right away, while the fade is still running.
			_bg.DOFade (0, 0.5f).OnComplete (() => {
				callback ();
			});
            Resources.UnloadUnusedAssets();
            System.GC.Collect();
        }

        public override void OnReconnected()
        {
            // Only the attribute panel currently shown is told about the reconnect.
            GameObject charAttr = CharacterAttributeView.CurrentShow;
            if (charAttr)
            {
                CharacterAttributeView attributeView = charAttr.GetComponent<CharacterAttributeView>();
                attributeView.OnReconnected();
            }
        }

        private void Init(OfficeViewOpenParam officeParam)
        {
            var sortRule = GetSortRule();
            // Opens the team list with these status filters and sort keys. Its selection callback
            // closes the current node view.
            Singleton<GeneralView>.Instance.OpenNodeView(
                NodeViewEnum.SelectTeam,
                SelectTeamRootView.CreateParam(
                    new HeroGlobalStatus[] { HeroGlobalStatus.Unlocked, HeroGlobalStatus.Locked, HeroGlobalStatus.CanUnlock },
                    new HeroGlobalStatus[] { HeroGlobalStatus.Locked, HeroGlobalStatus.CanUnlock },
                    sortRule,
                    (int selectedIds) => { Singleton<GeneralView>.Instance.CloseCurrentNodeView(null); },
                    null, 9999, true, false, string.Empty, false));

            // When a param is given, the attribute view for its hero and function opens on top of
            // the list.
            if (officeParam != null)
            {
                var targetHero = SingletonBase<HeroManagerModel>.Instance.GetHeroModelById(officeParam.Id);
                SelectTeamRootView.Instance.EnterCharacterAttributeView(targetHero, (int)officeParam.CharFunc);
            }
        }

        private void DirectEnterAtrribute(OfficeViewOpenParam officeParam)
        {
            HeroModel currentHero = null;
            // A negative Id picks the first hero in RoleHeadItemListView's list.
            if (officeParam.Id < 0)
            {
                var heroList = RoleHeadItemListView.GetHeroModelList();
                currentHero = heroList[0];
            }
            else
            {
                currentHero = SingletonBase<HeroManagerModel>.Instance.GetHeroModelById(officeParam.Id);
            }
            // Only one attribute panel is kept. The one shown is returned to the pool before a new
            // one is spawned.
            if (CharacterAttributeView.CurrentShow)
                PoolController.Despawn(CharacterAttributeView.CurrentShow.transform);

            var attributeView = PoolController.Spawn(Const.CharacterAttributePrefab);
            CharacterAttributeView.CurrentShow = attributeView.gameObject;

            // Parented without keeping its world position, then centred in this view.
            attributeView.transform.SetParent(transform, false);
            attributeView.transform.localPosition = Vector3.zero;

            var attrViewComp = attributeView.GetComponent<CharacterAttributeView>();
            attrViewComp.InitCharacterAttributeView(currentHero, (int)officeParam.CharFunc, officeParam.extrasData);
        }


        /// <summary>
        /// Sort keys in the order they are handed to the team list.
        /// </summary>
        public static HeroSortRule[] GetSortRule()
        {
            return new HeroSortRule[]{
				HeroSortRule.UnlockStatus,
                HeroSortRule.InCorps,
                HeroSortRule.Rating,
                HeroSortRule.Shard,
                HeroSortRule.Id
            };
        }

        /// <summary>
        /// Validity is decided entirely by SelectTeamRootView's rules.
        /// </summary>
        public static bool CheckViewParamValid(NodeViewKeywordUtil.NodeViewInfo info, out string tips)
        {
            return SelectTeamRootView.CheckViewParamValid(info, out tips);
        }
    }
}
