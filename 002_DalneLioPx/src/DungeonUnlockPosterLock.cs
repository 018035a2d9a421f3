/*
 * Lock badge variant whose SetLockState ignores the model passed in. It only refreshes
 * _currentTicket with the amount held of bag item 3 of ItemType.Misc, read from the BagModel
 * singleton. The other serialized text fields are not touched by this code.
 */
using UnityEngine;
using UnityEngine.UI;
using DalneLio.Px.Item;
using DalneLio;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ DungeonUnlockPosterLock ")]
    public class DungeonUnlockPosterLock : DungeonMainPosterButtonLock
    {
        [SerializeField]
        private Text _levelValueText;

        private const string OBJ_PLAYER_VALUE = "PlayerValue";
        [SerializeField]
        private Text _ticketValueText;

        private const string TAG_PREFIX_PLAYER_BUILD = "<size=32>LV</size>{0}";
        private const string TAG_PREFIX_PLAYER_GOLD = "{0}";
        private const string TAG_PREFIX_PLAYER_LEVEL = "<size=32>LV</size>{0}";
        private const string TAG_PREFIX_PLAYER_TICKET = "{0}";
        [SerializeField]
        private Text _currentTicket;//显示当前的插入关卡钥匙的数目

        private DungeonModel _dataModel;

        public override void SetLockState(DungeonModel dataModel)
        {
            FlushTicketNum();
        }

        private void FlushTicketNum()
        {
            _currentTicket.text = SingletonBase<BagModel>.Instance.GetItem(
                3,
                ItemType.Misc).Amount.ToString();
        }
    }
}
