/*
 * Shows the top arena ranking in a looped vertical list with a progress slider. InitView stores
 * the close callback and shows the player's rank. It also puts the opponent list into a static
 * field, whose count sets how many cells the list holds. The static _Instance set in Awake lets
 * other code reach the window and call UpdateSlider. Closing plays a sound, runs the callback and
 * destroys the window.
 */
using System.Collections.Generic;
using DalneLio.Px;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;

namespace DalneLio.Px
{
    public class PVPTopRankingWindow : MonoBehaviour
    {
        public LoopVerticalScrollRect _LoppScrollRect;
        /// <summary>
        /// Static so list cells can read opponent data by index; each InitView replaces it.
        /// </summary>
        public static List<ArenaOpponentData> _rankingDatas = new List<ArenaOpponentData>();


        #region UI组件
        [SerializeField] private Text myRankingText;
        [SerializeField] private Button closeButton;
        [SerializeField] private VerticalLayoutGroup verticalLayoutGroup;
        [SerializeField] private Image backGroundImage;
        [SerializeField] private Transform foreGroundImage;
        public Slider _progressSlider;
        #endregion

        private UnityAction PVPViewAction;

        private List<PVPRankingItem> rankingItems = new List<PVPRankingItem>();

        /// <summary>
        /// 当前实例
        /// </summary>
        public static PVPTopRankingWindow _Instance;
        // Use this for initialization
        private void Awake()
        {
            closeButton.onClick.AddListener(OnCloseButtonClick);
            _Instance = this;
        }


        public void UpdateSlider(float index)
        {
            // Maps a row index to a 0 to 1 slider value; with 11 opponents, index 5 gives 5 / 10 =
            // 0.5. Lists with one entry or none set 0, which also avoids dividing by zero.
            if (_rankingDatas != null && _rankingDatas.Count > 1)
            {
                // When the scroll rect's ItemTypeStart is 0, the value is forced to 0 whatever
                // index is passed.
                if (_LoppScrollRect.ItemTypeStart == 0)
                {
                    _progressSlider.value = 0;
                }
                else
                {
                    _progressSlider.value = index / (_rankingDatas.Count - 1);
                }

            }
            else
            {
                _progressSlider.value = 0;
            }


        }
        /// <summary>
        /// 供界面管理器初始化显示
        /// </summary>
        public void InitView(ArenaRankData arenaRankData, UnityAction Action)
        {
            PVPViewAction = Action;
            myRankingText.text = arenaRankData.PlayerRanking.ToString();
            _rankingDatas = arenaRankData.Opponents;
            _LoppScrollRect.totalCount = _rankingDatas.Count;
            // Cell count must be set before RefillCells so the list builds one cell per opponent,
            // starting from row 0.
            _LoppScrollRect.RefillCells(0);
        }

        private void CreateItem(List<ArenaOpponentData> opponentDatas)
        {
        }

        /// <summary>
        /// 关闭按钮点击事件
        /// </summary>
        void OnCloseButtonClick()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonOut);


            // PVPViewAction is invoked without a null check, so InitView must have run first.
            PVPViewAction();
            for (int i = 0; i < rankingItems.Count; i++)
            {
                Destroy(rankingItems[i].gameObject);
            }
            // Kills tweens targeting this object before destroying it.
            DG.Tweening.DOTween.Kill(gameObject);
            Destroy(gameObject);
        }

    }
}
