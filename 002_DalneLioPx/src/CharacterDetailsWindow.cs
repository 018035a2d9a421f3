/*
 * Shows the detail panel for one hero. When a NodeView opens it through OnOpen with a
 * CharacterDetailsWindowOpenParam, InitView stores the hero and hands it to the right-hand and
 * mini sub-panels. It then caches the hero's detail data, loads the type icon and spawns the
 * character model. Last, it fills in the acquisition state, the quality-coloured name and the star
 * row. Buttons wired in Awake open the shard acquisition panel, the back-story panel, or close the
 * current node view. ShowName and ShowStar read _heroData, so they only work after InitView has
 * cached it.
 */
using System;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using DalneLio.Px.Item;
using DalneLio.Px.Office;
using DG.Tweening;

namespace DalneLio.Px
{
    /// <summary>
    /// 角色详情面板
    /// </summary>
    public class CharacterDetailsWindow : NodeView
    {
        /// <summary>
        /// Shows the hero's type icon. The sprite is assigned in a load callback, so it can appear
        /// after InitView returns.
        /// </summary>
        [SerializeField]
        private Image TypeImage;

        [SerializeField]
        private Text nameRankText;

        [SerializeField]
        private Text getStateText;

        [SerializeField]
        private Button shardGetButton;

        [SerializeField]
        private Button backStoryButton;

        [SerializeField]
        private Button closeButton;

        [SerializeField]
        private Transform rolePosition;

        /// <summary>
        /// Sorting order given to the spawned character's Renderer. Awake sets this window's canvas
        /// to order 20, and this value decides how the model layers against that canvas.
        /// </summary>
        public int roleLayer;

        [SerializeField]
        private GameObject[] stars;

        public CharacterDetailsWindowMiniPanel _miniPanbel;

        [SerializeField]
        private CharacterDetailsWindowRightPanel _rightPanel;

        /// <summary>
        /// The currently spawned character model. InitRoleObject kills its tweens and destroys it
        /// before spawning a replacement, so at most one model from this window exists.
        /// </summary>
        private GameObject characterObj;
        private HeroModel myHeroModel;

        /// <summary>
        /// Detail data cached from GetHeroDetail in InitView. ShowName and ShowStar read it instead
        /// of querying the model again.
        /// </summary>
        private HeroData _heroData;
        private static UnityAction cex;

        /// <summary>
        /// 初始化
        /// </summary>
        private void Awake()
        {
            shardGetButton.onClick.AddListener(OnShardGetButtonClick);
            backStoryButton.onClick.AddListener(OnBackStoryButtonClick);
            closeButton.onClick.AddListener(() =>
            {
                Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonOut);
                Singleton<GeneralView>.Instance.CloseCurrentNodeView();
            });
            // Awake needs a Canvas on this same object. That canvas renders through the main
            // camera so the world-space character model and the UI can share sorting orders.
            var character = GetComponent<Canvas>();
            character.worldCamera = Camera.main;
            character.sortingOrder = 20;
        }

        public void InitView(HeroModel heroModel, bool isDefaultShowKarma)
        {
            myHeroModel = heroModel;
            _rightPanel.InitView(this, heroModel, isDefaultShowKarma);
            _miniPanbel.InitView(heroModel);
            _heroData = myHeroModel.GetHeroDetail();
            //加载Icon
            var icons = SingletonBase<HeroManagerModel>.Instance.CharacterTypeTemplateList;
            // The type template list is indexed by the hero's Type, so Type must be a valid index.
            // The character bundle must already be in BundleDic because the lookup is direct.
            Singleton<AssetBundleLoader>.Instance.GetAssetFromLoadedBundle<Sprite>(Singleton<AssetBundleLoader>.Instance.BundleDic[Const.CharacterBundleName], icons[myHeroModel.HeroTemplate.Type].Icon, s =>
            {
                TypeImage.sprite = s;
            });

            //实例化人物
            InitRoleObject();

            // A Locked hero shows the first state text in red. Every other unlock status shows the
            // second text in green.
            if (myHeroModel.UnlockStatus == GeneralUnlockStatus.Locked)
                getStateText.text = TxtConst.Instance.OfficeCharGetState1.SetRedColor();
            else
                getStateText.text = TxtConst.Instance.OfficeCharGetState2.SetGreenColor();

            ShowName();
            ShowStar();
        }

        //实例化角色
        private void InitRoleObject()
        {
            if (characterObj)
            {
                // Unity's bool conversion is false for both null and destroyed objects. Tweens
                // targeting the old model are killed first so none keep running against a
                // destroyed object.
                DOTween.Kill(characterObj); //删除ShortucutClass里的扩展方法 还可以删除自定义类型使用的时候 Dotween.To（）
                Destroy(characterObj);
            }

            // The prefab path is Const.CharacterPrefab followed by the template's prefab name. The
            // model is parented beside rolePosition and copies its local position, so rolePosition
            // serves only as a placement marker.
            var prefab = UnityEngine.Resources.Load<GameObject>(Const.CharacterPrefab + myHeroModel.HeroTemplate.Prefab);
            characterObj = Instantiate(prefab);
            characterObj.transform.SetParent(rolePosition.parent, false);
            characterObj.transform.localPosition = rolePosition.localPosition;
            // The template Scale is a percentage of the marker scale. For example, Scale 150 with
            // a marker scale of 1 gives 1.5.
            characterObj.transform.localScale = rolePosition.localScale * myHeroModel.HeroTemplate.Scale * 0.01f;
            characterObj.GetComponent<Renderer>().sortingOrder = roleLayer;
            // The click-animation component is added only when the prefab lacks one, which avoids
            // a duplicate.
            if (!characterObj.GetComponent<ClickRoleSwitchAnimation>())
            {
                characterObj.AddComponent<ClickRoleSwitchAnimation>();
            }
        }

        private void ShowName()
        {
            int count;
            // IntToQuality splits QualityCount into a quality, which gives the name colour, and a
            // count. A nonzero count is appended, so a count of 2 gives "Name +2" in that colour.
            var nameColor = DataConvertUtility.IntToQuality(_heroData.QualityCount, out count);
            if(count==0)
                nameRankText.text = myHeroModel.HeroTemplate.Name.SetStringColor(nameColor.QualityToColor());
            else
                nameRankText.text = string.Format("{0} +{1}",myHeroModel.HeroTemplate.Name,count).SetStringColor(nameColor.QualityToColor());
        }

        /// <summary>
        /// 显示星级
        /// </summary>
        private void ShowStar()
        {
            // Each star whose index is below StarCount stays visible. For example, StarCount 3
            // with five star objects shows the first three and hides the last two.
            for (var i = 0; i < stars.Length; i++)
            {
                stars[i].SetActive(true);
                if (i >= _heroData.StarCount)
                {
                    stars[i].gameObject.SetActive(false);
                }
                else
                {
                    stars[i].gameObject.SetActive(true);
                }
            }
        }

        /// <summary>
        /// 碎片按钮被点击
        /// </summary>
        private void OnShardGetButtonClick()
        {
            // Opens the material acquisition panel for this hero's shard under this window's
            // transform. The panel is also given the hero's StarUpReqShard.
            GettingMaterialResourceView.CreatePanel(myHeroModel, ShardModel.Create(myHeroModel.Id),
                transform, myHeroModel.StarUpReqShard, true);
        }
        
        /// <summary>
        /// 背景被点击
        /// </summary>
        private void OnBackStoryButtonClick()
        {
            _miniPanbel.ShowBackStoryPanel();
        }

        #region 接口实现
        /// <summary>
        /// param must be a CharacterDetailsWindowOpenParam. The callback runs once InitView
        /// returns, while the type icon may still be loading.
        /// </summary>
        public override void OnOpen(UnityAction callback, INodeViewParam param = null)
        {
            var _param = param as CharacterDetailsWindowOpenParam;
            InitView(_param.heroModel, _param.isDefaultShowKarma);
            callback();
        }

        public override void OnClose(UnityAction callback)
        {
            // Closing resets the team selection view when one exists and hides the mini panel
            // before handing control back through the callback.
            if (SelectTeamRootView.Instance)
            {
                SelectTeamRootView.Instance.ResetView();
            }

            _miniPanbel.gameObject.SetActive(false);
            callback();
        }

        #endregion
    }
}
