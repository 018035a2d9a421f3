/*
 * Holds one chat line in the form shared by talk, troop-invite and red-packet messages, and turns
 * a server push into the right subtype. Time arrives as a Unix timestamp and is stored as a local
 * DateTime. HashKey is built from the role id and the time ticks, and it is what Equals compares,
 * so ChatModel's queues treat two entries with the same key as duplicates.
 */
using System;
using com.zenvovex.chat.protocol.protobuf;
using UnityEngine;

namespace DalneLio.Px
{
    /// <summary>
    /// 聊天类型)
    /// </summary>
    public class ChatDetailBaseData
    {
        public string Text;
        public string Name;
        public int RoleId;
        public string EncRoleId;
        public int Vip;
        public int Portrait;
        public int Head;
        public DateTime Time;
        public ChatMsgType Type;
        public TKChannel TKChannel;
        public string HashKey;

        public ChatDetailBaseData(int roleId, string encRoleId, int head, int portrait, int vip, string name, string text, int time, TKChannel channel, ChatMsgType type)
        {
            RoleId = roleId;
            EncRoleId = encRoleId;
            Head = head;
            Portrait = portrait;
            Vip = vip;
            Text = text;
            // Role id 1 marks a system sender, so the name the server sent is replaced with the
            // localized system name.
            Name = roleId != 1 ? name : TxtConst.Instance.ChatSystemMsgName;
            TKChannel = channel;
            Type = type;
            Time = TimeUtility.UnixTimeStampToLocalDateTime(time);
            // This is string concatenation, not addition: role 42 with 638000000000000000 ticks
            // gives "42638000000000000000".
            HashKey = RoleId + Time.Ticks.ToString();
        }

        public ChatDetailBaseData(string text, int time, TKChannel channel, ChatMsgType type)
        {
            // Entries without a sender use -1 for role, portrait and vip; Head and EncRoleId keep
            // their defaults.
            RoleId = -1;
            Portrait = -1;
            Vip = -1;
            Name = string.Empty;
            Text = text;
            TKChannel = channel;
            Type = type;
            Time = TimeUtility.UnixTimeStampToLocalDateTime(time);
            HashKey = RoleId + Time.Ticks.ToString();
        }

        public static ChatDetailBaseData GetChatDetail(TKMsgPush pushMsg)
        {
            // A talk is checked before a troop invite; a push carrying neither logs an error and
            // yields null, which SetChatDetailBase rejects.
            if (pushMsg.HasTkTalk)
            {
                var talk = pushMsg.TkTalk;
                return new ChatDetailBaseData(talk.Role.RoleId, talk.Role.EncRoleId, talk.Role.Portrait, talk.Role.Portrait, talk.Role.Vip, talk.Role.Name, talk.Msg, pushMsg.Ts, talk.Channel, ChatMsgType.General);
            }
            if (pushMsg.HasTkTroopInvite)
            {
                return new ChatDetailTroopData(pushMsg.TkTroopInvite, pushMsg.Ts);
            }
            Debug.LogError("No Extension With TkMsgPush");

            return null;
        }

        public override bool Equals(object obj)
        {
            if (obj is ChatDetailBaseData)
            {
                var detail = (ChatDetailBaseData)obj;
                return detail.HashKey.Equals(HashKey);
            }

            return base.Equals(obj);
        }
    }
}
