/*
 * Builds guild-channel red-packet chat entries from the two red-packet notices. The player notice
 * gives text naming the sender and the packet template, and the system notice uses fixed text.
 */
using System;
using UnityEngine;
using com.zenvovex.chat.protocol.protobuf;

namespace DalneLio.Px
{
    public class ChatDetailRedPacketData : ChatDetailBaseData
    {
        public bool IsSystemRedPacket;
        public ChatDetailRedPacketData(TKRedBagNotice netData) : base(TxtConst.Instance.MsgRedBag.Formatted(netData.Role.Name, SingletonBase<TemplateCenter>.Instance.GetRedPacketTemplateByTypeId(netData.Type).Name)
            , netData.Ts, TKChannel.Guild, ChatMsgType.RedPacket)
        {
            IsSystemRedPacket = false;
            // Overrides the empty Name that the base text-only constructor sets.
            Name = TxtConst.Instance.ChatSystemMsgName;// 聊天中工会红包没有角色信息，直接判断为系统红包
        }

        public ChatDetailRedPacketData(TKSysRedBagNotice netData) : base(TxtConst.Instance.MsgSysRedBag, netData.Ts, TKChannel.Guild, ChatMsgType.RedPacket)
        {
            IsSystemRedPacket = true;
            Name = TxtConst.Instance.ChatSystemMsgName;// 聊天中工会红包没有角色信息，直接判断为系统红包
        }
    }
}
