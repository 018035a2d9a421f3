/*
 * Shows one boss slot of the resource-fight activity and starts the actions the slot allows.
 * InitView takes a ResourceFightStoreData, resets every node to a default layout and then reveals
 * nodes by the slot's status. It also spawns the boss's Spine character from Resources. The button
 * handlers read the stored data's ShopIndex and call into the ActivityResourceFightModel
 * singleton. They either open the store or progress windows, or start a battle whose result goes
 * to GeneralView. InitView must run before any button is clicked, because every handler reads
 * _storeData.
 */
using Spine.Unity;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;

namespace DalneLio.Px
{
	public class ActivityResourceFightItemView : MonoBehaviour
    {
        [SerializeField] private Text _nameText;
        [SerializeField] private Text _remainHpText;
        [SerializeField] private Text _debuffText;
        [SerializeField] private Text _tipsText;
        [SerializeField] private Button _seeProgressButton;
        [SerializeField] private Button _storeReviewButton;
        [SerializeField] private Button _challengeButton;
        [SerializeField] private Button _assetStoreButton;
        [SerializeField] private Slider _hpSlider;
        [SerializeField] private GameObject _tipsNode;
        [SerializeField] private GameObject _debuffNode;
        [SerializeField] private GameObject _sliderHpNode;
        [SerializeField] private GameObject _horizonBtnsNode;
        [SerializeField] private Transform _heroSpineParent;
        private ResourceFightStoreData _storeData;
        [SerializeField] int _heroSortingLayer = 0;
        private GameObject _characterObj;
        private GameObject ConfirmWindow;

        /// <summary>
        /// Both the store-review button and the asset-store button route to the same handler, so
        /// either one opens the store window for this slot.
        /// </summary>
        void Awake()
        {
            _seeProgressButton.onClick.AddListener(SeeProgressButton_Click);
            _storeReviewButton.onClick.AddListener(AssetStoreButton_Click);
            _challengeButton.onClick.AddListener(ChallengeButton_Click);
            _assetStoreButton.onClick.AddListener(AssetStoreButton_Click);
        }

        /// <summary>
        /// The character exists only after InitView has run, so the first enable does nothing. On
        /// later re-enables the skeleton is rebuilt and the looping "idle" animation is restarted
        /// on track 0.
        /// </summary>
        void OnEnable()
        {
            if (_characterObj)
            {
                var spine = _characterObj.GetComponent<SkeletonAnimation>();
                spine.Initialize(true);
                spine.state.SetAnimation(0, "idle", true);
            }
        }

        /// <summary>
        /// While the model's CountDown is above zero, a normal battle is not started directly.
        /// Instead, a confirmation window shows DirectBattlePrice. Confirming closes the window and
        /// calls BattleBossWithoutCd, and cancelling only closes it. With no countdown, BattleBoss
        /// is called at once. Both battle paths report through NetCallBackHandler.
        /// </summary>
        private void ChallengeButton_Click()
        {
            var model = SingletonBase<ActivityResourceFightModel>.Instance;
            if (model.CountDown > 0)
            {
                ConfirmWindow = ConfirmWindowView.CreateWindow(Singleton<GameEventCenter>.Instance.transform,
                    "是否立即进入战斗？", model.DirectBattlePrice, () =>
                    {
                        Destroy(ConfirmWindow);
                        model.BattleBossWithoutCd(_storeData.ShopIndex, NetCallBackHandler);
                    }, () =>
                    {
                        Destroy(ConfirmWindow);
                    });
                return;
            }
            model.BattleBoss(_storeData.ShopIndex, NetCallBackHandler);
        }

        /// <summary>
        /// Shared by both battle calls. It passes the success flag, battle events and message to
        /// GeneralView, then marks the combat summary as a resource-fight summary.
        /// </summary>
        private void NetCallBackHandler(ResponseInfo response, com.garratia.trash.TOBattleEvents events)
        {
            Singleton<GeneralView>.Instance.HandleBattleEvents(response.IsSuccess, events, response.Msg);
            CombatView.SummaryType = SummaryTypeEnum.ResourceFight;
        }

        private void AssetStoreButton_Click()
        {
            ActivityResourceFightStoreView.Create(Singleton<GeneralView>.Instance.transform, _storeData);
        }

        private void SeeProgressButton_Click()
        {
            var model = SingletonBase<ActivityResourceFightModel>.Instance;
            model.CheckBossProgress(_storeData.ShopIndex, (response, recordDatas) =>
           {
               if (response.IsSuccess)
               {
                   ActivityResourceFightProgressView.Create(Singleton<GeneralView>.Instance.transform, recordDatas, null);
               }
               else
               {
                   TipsUtility.WarningTips(response.Msg);
               }
           });
        }

        /// <summary>
        /// Resets to a default layout first: challenge button visible, and tips, debuff, HP bar,
        /// button row and store button hidden. This way a reused view never keeps nodes from an
        /// earlier status. Each status case then only turns on what it needs.
        /// </summary>
        public void InitView(ResourceFightStoreData data)
        {
            _storeData = data;
            _tipsNode.SetActive(false);
            _debuffNode.SetActive(false);
            _sliderHpNode.SetActive(false);
            _horizonBtnsNode.SetActive(false);
            _challengeButton.gameObject.SetActive(true);
            _assetStoreButton.gameObject.SetActive(false);

            switch (_storeData.Status)
            {
                case ResourceFightStoreStatus.Lock:
                    // A locked slot shows the button row but no challenge button.
                    _horizonBtnsNode.SetActive(true);
                    _challengeButton.gameObject.SetActive(false);
                    break;
                case ResourceFightStoreStatus.Fighting:
                    var fightingData = _storeData.FightingData;
                    // The debuff line appears only for a positive DebuffValue.
                    _debuffNode.SetActive(fightingData.DebuffValue > 0);
                    _sliderHpNode.SetActive(true);
                    _horizonBtnsNode.SetActive(true);
                    // BossLastHp is treated as a percentage on a 0–100 slider. For example, 37.5
                    // fills the bar to 37.5 and prints with two decimals as 37.50.
                    var hpValue = fightingData.BossLastHp;
                    _remainHpText.text = string.Format("血量 {0:F2}%", hpValue);
                    _hpSlider.maxValue = 100;
                    _hpSlider.value = hpValue;
                    _debuffText.text = string.Format("攻击力降低{0}%", fightingData.DebuffValue);
                    break;
                case ResourceFightStoreStatus.Done:
                    var doneData = _storeData.DoneData;
                    // When another guild defeated the boss, the tip names that guild and the
                    // challenge button is hidden. When this player's guild owns the slot, the tip
                    // shows the ownership validity and the store button is added.
                    if (!IsPossession())
                    {
                        _tipsNode.SetActive(true);
                        _tipsText.text = string.Format("该首领被击败 {0}", doneData.GuildName);
                        _horizonBtnsNode.SetActive(true);
                        _challengeButton.gameObject.SetActive(false);
                    }
                    else
                    {
                        _tipsNode.SetActive(true);
                        _tipsText.text = string.Format("获得所有权有效期：{0}", doneData.ValidityDateInfo);
                        _assetStoreButton.gameObject.SetActive(true);
                    }
                    break;
                default:
                    // An unknown status logs and pauses the editor player through Debug.Break, and
                    // the name and character are still set up afterwards.
                    Debug.Log("未处理的  switch - case : ");
                    UnityEngine.Debug.Break();
                    break;
            }

            // The boss is looked up as a hero by BossId, so its template supplies both the
            // displayed name and the character prefab.
            var heroModel = SingletonBase<HeroManagerModel>.Instance.GetHeroModelById(_storeData.BossId);
            _nameText.text = heroModel.HeroTemplate.Name;
            InitRole(heroModel);
        }

        /// <summary>
        /// True only for a finished slot whose DoneData says this player's guild holds it.
        /// </summary>
        private bool IsPossession()
        {
            return _storeData.Status == ResourceFightStoreStatus.Done && _storeData.DoneData.IsMyGuildHas;
        }

        /// <summary>
        /// The prefab path is Const.CharacterPrefab followed by the template's Prefab name. If
        /// nothing loads, the previous character is left in place. Otherwise the old one has its
        /// materials reset and is destroyed before the new instance is parented at the origin,
        /// scaled 1.5 times and drawn with sorting order 6000.
        /// </summary>
        private void InitRole(HeroModel model)
        {
            var res = Resources.Load<GameObject>(Const.CharacterPrefab + model.HeroTemplate.Prefab);

            if (res)
            {
                if (_characterObj)
                {
                    ShaderReset();
                    Destroy(_characterObj);
                }
                _characterObj = Instantiate(res);
                _characterObj.transform.SetParent(_heroSpineParent);
                _characterObj.transform.localPosition = Vector3.zero;
                _characterObj.transform.localScale = Vector3.one * 1.5f;

                _characterObj.GetComponent<Renderer>().sortingOrder = 6000;
            }
        }

        /// <summary>
        /// sharedMaterials are the material assets themselves, so the shader and queue change
        /// applies to every renderer using them. A renderQueue of -1 makes each material use its
        /// shader's own queue.
        /// </summary>
        public void ShaderReset()
        {
            if(_characterObj)
            {
                var materials = _characterObj.GetComponent<MeshRenderer>().sharedMaterials;
                for (var i = 0; i < materials.Length; i++)
                {
                    materials[i].shader = Shader.Find("Spine/Skeleton");
                    materials[i].renderQueue = -1;
                }
            }
        }
    }
}
