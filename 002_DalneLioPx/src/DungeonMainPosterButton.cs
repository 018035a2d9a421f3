/*
 * Holds one dungeon id and a click callback, both set by Init, which must run before any click. On
 * click it passes the id and its own OnUnlockDungeon method to that callback. The callback answers
 * through OnUnlockDungeon with the unlock result, and a failure shows a warning tip.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;
using DalneLio;
using DalneLio.Px.Item;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ DungeonMainPosterButton ")]
    public class DungeonMainPosterButton : MonoBehaviour
    {
        #region 配置变量
        private const float PositionOffsetX = 330f;
        private const float PositionOffsetY = -290f;
        private const float PositionSpacingX = 82f;
        private const float PositionSpacingY = 36f;
        private const float PositionScaleWidth = 340f;
        private const float PositionScaleHeight = 450f;

        private const int TypesettingEowsX = 4;
        private const int TypesettingEowsY = 2;
        #endregion

        #region 控件
        public Text DungeonNameText;
        public Image DungeonPosterImage;
        #endregion

        #region 数据区
        private bool _unlock;
        private int _dungeonId;
        #endregion

        private UnityEngine.Events.UnityAction<int, UnityEngine.Events.UnityAction<bool,string>> _OnDungeonClick;
        public void  Init( int id
            , UnityEngine.Events.UnityAction<int, UnityEngine.Events.UnityAction<bool, string>> callBack
            )
        {
            _dungeonId = id;
            _OnDungeonClick = callBack;
        }

        public void OnDungeonClick()
        { _OnDungeonClick( _dungeonId, OnUnlockDungeon); }

        private void OnUnlockDungeon(bool isOk, string errorMessage)
        {
            _unlock = isOk;
            if (!_unlock)
            {
                // The warning text is the configured failure prefix followed by the message from
                // the callback; on success only _unlock is recorded.
                TipsUtility.WarningTips(TxtConst.Instance.DungeonUnlockFaildTips + errorMessage);
            }

        }
    }
}
