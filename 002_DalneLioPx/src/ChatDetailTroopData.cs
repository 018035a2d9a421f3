/*
 * Builds a troop-invite chat entry from the invite's sender fields, the same way a normal talk is
 * built, and keeps the invite's troop id, key and boss id.
 */
using UnityEngine;
using com.zenvovex.chat.protocol.protobuf;

namespace DalneLio.Px
{
    public class ChatDetailTroopData : ChatDetailBaseData
    {
        public int TroopKey;
        public int TroopId;
        public int BossId;
        public ChatDetailTroopData(TKTroopInvite netData, int time) : base(netData.Role.RoleId, netData.Role.EncRoleId, netData.Role.Portrait, netData.Role.Portrait, netData.Role.Vip, netData.Role.Name, netData.Msg, time, netData.Channel, ChatMsgType.Troop)
        {
            TroopId = netData.Id;
            TroopKey = netData.Key;
            BossId = netData.BossId;
        }
    }
}
