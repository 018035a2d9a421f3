/*
 * A card for one dungeon act. Init shows the act's icon, ticket cost, remaining plays, title and a
 * boss shard as the reward icon. It then wires either the lock button (player level too low, which
 * shows a tip) or the cover button (start). Starting checks the ticket amount and remaining plays,
 * then asks the first dungeon model to open and enter the battle.
 */
using DalneLio.Px.Item;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    public class DungeonInfoView : MonoBehaviour
    {
        [SerializeField]
        private Button _cover;
        [SerializeField]
        private Button _lock;
        [SerializeField]
        private Text _dungeonTitle;
        [SerializeField]
        private Text _dungeonCost;
        [SerializeField]
        private Text _challengeTimes;
        [SerializeField]
        private Text _lockInfo;
        [SerializeField]
        private GameObject _rewardRoot;
        [SerializeField]
        private GameObject _rewardItemPrefab;

        private DungeonActData _data;

        private void Awake()
        {
        }

        public void Init(DungeonActData data)
        {
            _data = data;
            // The icon arrives through the loader's callback, so the cover sprite is set whenever
            // the bundle asset is delivered.
            Singleton<AssetBundleLoader>.Instance.GetAssetFromLoadedBundle(
                Singleton<AssetBundleLoader>.Instance.BundleDic[Const.OtherUIBundleName],
                _data.Template.Icon, delegate(Sprite s) { _cover.image.sprite = s; });
            _dungeonCost.text = "x" + _data.Template.ReqTicket;
            // Example: 3 allowed and 3 used give 0, shown in red as "0/3".
            var challengeTimes = _data.Template.Times - _data.Times;
            if (challengeTimes <= 0)
            {
                _challengeTimes.color = Color.red;
            }
            _challengeTimes.text = challengeTimes + "/" + _data.Template.Times;
            _dungeonTitle.text = _data.Template.Name;
            // The boss reward icon is added under _rewardRoot and centred there.
            var bossIconObj = Utils.AddChild(_rewardRoot, _rewardItemPrefab);
            var bossIconEvt = bossIconObj.GetComponent<RewardIcon>();
            var shardModel = ShardModel.Create(_data.Template.BossId, 0);
            bossIconEvt.Init(new RewardPreviewData(shardModel), false);
            bossIconEvt.GetComponent<RectTransform>().localPosition = Vector3.zero;
            // Only one of the two buttons gets a listener, so a locked card never reaches
            // OnStartDungeonClick.
            if (SingletonBase<PlayerModel>.Instance.Level < _data.Template.ReqPlayerLevel)
            {
                _lock.gameObject.SetActive(true);
                _lockInfo.text = string.Format(TxtConst.Instance.DungeonInfoLockRequire,
                    _data.Template.ReqPlayerLevel);
                _lock.onClick.AddListener(OnLockDungeonClick);
            }
            else
            {
                _cover.onClick.AddListener(OnStartDungeonClick);
                _lock.gameObject.SetActive(false);
            }
        }

        void OnStartDungeonClick()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
            // The ticket check comes before the play-count check; each failure shows its own
            // warning and stops.
            if (_data.Template.ReqTicket > SingletonBase<BagModel>.Instance.GetItem(3, ItemType.Misc).Amount)
            {
                TipsUtility.WarningTips(TxtConst.Instance.DungeonStartError1);
                return;
            }
            if (_data.Template.Times - _data.Times <= 0)
            {
                TipsUtility.WarningTips(TxtConst.Instance.DungeonStartError2);
                return;
            }
            PlayDungeon();
        }

        void OnLockDungeonClick()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
            var info = string.Format(TxtConst.Instance.DungeonInfoLockTips, _data.Template.ReqPlayerLevel);
            TipsUtility.WarningTips(info);
        }


        public void PlayDungeon()
        {
            // This always goes through the first dungeon model and hands its returned battle data
            // straight to EnterDungeon.
            SingletonBase<DungeonManagerModel>.Instance.Models[0].OpenDungeonSelect(_data.Template,
                delegate(bool success, BattleDataGeneral theaterData, string errorMessage)
                {
                    if (success)
                    {
                        SingletonBase<DungeonManagerModel>.Instance.Models[0].EnterDungeon(theaterData
                            , (Singleton<GeneralView>.Instance.HandleBattleEvents));
                        // Marks that the win summary should return to the dungeon screen.
                        WinSummaryView.BackType = WinSummaryView.BackToType.Dungeon;
                    }
                });
        }
    }
}
