/*
 * Window that converts the Misc bag item with id 10 into the current hero's shards, one or ten per
 * request. InitView reads that item and the hero's shard entry from the bag and draws the shard
 * progress. Each successful exchange calls InitView again, so the counts and the held amount are
 * re-read. Both exchange handlers refuse when none of the Misc item is held or when shards already
 * meet the star-up requirement. Closing hides the window and raises UpdateUiEvent and
 * UpdateRedDotEvent so listening panels, such as the star panel, redraw.
 */
using DalneLio.Px.Item;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    public class UniversalShardWindow : MonoBehaviour
    {
        [SerializeField] private ItemIcon ItemIconLeft;
        [SerializeField] private ItemIcon ItemIconRight;
        [SerializeField] private Button mutilButton;
        [SerializeField] private Button oneTimesButton;
        [SerializeField] private Button closeButton;
        [SerializeField] private Slider shardNumSlider;
        [SerializeField] private Text shardNumText;
       
        private HeroModel _heroModel;
        private MiscModel _universalShardModel;
        
        void Awake()
        {
            oneTimesButton.onClick.AddListener(OneTimesHandle);
            mutilButton.onClick.AddListener(MultiTimesHandle);
            closeButton.onClick.AddListener(CloseButtonClick);
        }


        /// <summary>
        /// 初始化本界面
        /// </summary>
        public void InitView(HeroModel heroModel)
        {
            _heroModel = heroModel;
            // Re-fetched on every InitView, so the handlers' guards see the amount left after the
            // last exchange.
            _universalShardModel = SingletonBase<BagModel>.Instance.GetItem(10, ItemType.Misc) as MiscModel;
            this.ItemIconLeft.Init(_universalShardModel, true, null);
            ItemIconRight.Init(SingletonBase<BagModel>.Instance.GetItem(heroModel.Id, ItemType.Shard), true, null);

            // Progress as a fraction: 4 of 10 shards gives 0.4.
            shardNumSlider.value = heroModel.ShardNum * 1f/ heroModel.StarUpReqShard;
            shardNumText.text = string.Format("{0}/{1}", heroModel.ShardNum, heroModel.StarUpReqShard);

        }
        /// <summary>
        /// 做一次万能碎片的兑换
        /// </summary>
        private void OneTimesHandle()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
            if (_universalShardModel.Amount <= 0)
            {
                TipsUtility.WarningTips(TxtConst.Instance.UniversalShardNull);
                return;
            }
            if(_heroModel.ShardNum >= _heroModel.StarUpReqShard)
            {
                TipsUtility.WarningTips(TxtConst.Instance.UniversalShardFill);
                return;
            }

            // On failure only a tip is shown and the window keeps its previous values.
            _heroModel.ExchangeShard(1, (isSuccess, tips) => {
                if (!isSuccess)
                {
                    TipsUtility.WarningTips(tips);
                    return;
                }
                InitView(_heroModel);
            });


        }

        void CloseButtonClick()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonOut);
            gameObject.SetActive(false);
            // Raised on close rather than after each exchange, so the star panel's button and red
            // dot update once the window is dismissed.
            Office.CharacterAttributeView.UpdateUiEvent.Invoke(_heroModel);
            Office.CharacterAttributeView.UpdateRedDotEvent.Invoke(_heroModel);
        }

        /// <summary>
        /// 做万能碎片的兑换
        /// </summary>
        private void MultiTimesHandle()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
            if (_universalShardModel.Amount <= 0)
            {
                TipsUtility.WarningTips(TxtConst.Instance.UniversalShardNull);
                return;
            }
            if (_heroModel.ShardNum >= _heroModel.StarUpReqShard)
            {
                TipsUtility.WarningTips(TxtConst.Instance.UniversalShardFill);
                return;
            }

            // Requests 10 exchanges; the guards only check that at least one is held and that
            // shards are still short.
            _heroModel.ExchangeShard(10, (isSuccess, tips) => {
                if (!isSuccess)
                {
                    TipsUtility.WarningTips(tips);
                    return;
                }
                InitView(_heroModel);
            });


        }
    }
}
