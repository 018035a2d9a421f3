/*
 * Keeps private chat channels and their messages in memory and persists them in PlayerPrefs.
 * PrivateChatChannelData holds one conversation with a capped message list and an unread count,
 * and PrivateChatMsgData holds one message. PrivateChatModel keeps Channels sorted newest first,
 * plus an ordered list of channel inner keys saved as one '|'-joined string under LocalIdKey; each
 * channel is saved under LocalIdKey plus its inner key. Init must run once the player's RoleId is
 * known, because LocalIdKey embeds it. Messages to machine channels stay local; others are stored
 * only after the server accepts them.
 */
using com.zenvovex.chat.protocol.protobuf;
using DalneLio.Px;
using Google.ProtocolBuffers;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
namespace DalneLio.Px
{
    [System.Serializable]
    public class PrivateChatChannelData : System.IComparable<PrivateChatChannelData>
    {
        public int RoleId;
        public List<PrivateChatMsgData> MsgList = new List<PrivateChatMsgData>();
        public string Name;
        public int Head;
        public int VipLevel;
        public System.DateTime Time;
        public bool IsMachine;
        public int UnReadMsgCount;


        public PrivateChatChannelData(int roleId, string name, int head)
        {
            RoleId = roleId;
            // A role id of zero or below marks a machine channel. Such a channel is keyed by name,
            // and its messages never go to the server.
            IsMachine = roleId <= 0;
            Name = name;
            Head = head;
            // A new channel starts with the current time, so it sorts to the top even before any
            // message arrives.
            Time = TimeCenter.LocalNow;
            UnReadMsgCount = 0;

        }

        //作为修改数据时序列化的构造函数供序列化范型调用
        public PrivateChatChannelData()
        {

        }


        /// <summary>
        /// For example, role 1234 gives "1234", and a machine channel named Bot gives "&amp;-Bot".
        /// Two machine channels with the same name share a key.
        /// </summary>
        public string ChannelInnerKey { get { return IsMachine ? "&-" + Name : RoleId.ToString(); } }


        public void AddMessage(PrivateChatMsgData newData)
        {
            // Only messages from other roles raise the unread count.
            if (!newData.IsPlayer)
            {
                UnReadMsgCount++;
            }

            MsgList.Add(newData);
            // Drops the oldest messages from the front until the count fits the configured
            // maximum; with a maximum of 50, adding a 51st message removes index 0.
            while (MsgList.Count > SingletonBase<PlayerModel>.Instance.ConfigTemplate.PrivateChatChannelMsgMaxAmount)
            {
                MsgList.RemoveAt(0);
            }
            // The channel takes the message's time, so sorting places the most recently active
            // channel first.
            Time = newData.Time;
        }

        public void MarkRead()
        {
            UnReadMsgCount = 0;
            // Saved immediately so the cleared count survives a reload.
            SingletonBase<PrivateChatModel>.Instance.SaveData(this);
        }

        public void RefreshTime()
        {
            Time = TimeCenter.LocalNow;
        }


        public int CompareTo(PrivateChatChannelData other)
        {
            // Negated so that List.Sort orders by descending Time, newest first.
            return -Time.CompareTo(other.Time);
        }
    }

    [System.Serializable]
    public class PrivateChatMsgData
    {
        public string Text;
        public string Name;
        public int RoleId;
        public int Vip;
        public int Head;

        public System.DateTime Time;
        public string HashKey;

        public PrivateChatMsgData(int roleId, int head, int vip, string name, string text, int time)
        {
            RoleId = roleId;
            Head = head;
            Vip = vip;
            Text = text;
            Name = name;
            // The int timestamp is converted to local time. HashKey concatenates the role id and
            // the tick count as text, so role 12 with ticks 345 gives "12345".
            Time = TimeUtility.UnixTimeStampToLocalDateTime(time);
            HashKey = roleId + Time.Ticks.ToString();
        }

        public PrivateChatMsgData()
        {

        }

        /// <summary>
        /// Compared against the current player's RoleId each time it is read.
        /// </summary>
        public bool IsPlayer { get { return RoleId == SingletonBase<PlayerModel>.Instance.RoleId; } }



    }

    public class PrivateChatModel : SingletonModelBase<PrivateChatModel>
    {
        public List<PrivateChatChannelData> Channels = new List<PrivateChatChannelData>();
        private List<string> _channelInnerKeys = new List<string>();
        /// <summary>
        /// Static prefix for every PlayerPrefs key of this model; set in Init from the player's
        /// RoleId.
        /// </summary>
        public static string LocalIdKey;


        public void SendPrivateChatMsg(PrivateChatChannelData data, string msg, UnityAction<ResponseInfo> callBack)
        {
            var newData = new PrivateChatMsgData(SingletonBase<PlayerModel>.Instance.RoleId, SingletonBase<PlayerModel>.Instance.Head, SingletonBase<VipModel>.Instance.Level, SingletonBase<PlayerModel>.Instance.NickName, msg, TimeUtility.GetUnixTimeStamp());

            // Machine channels store the message locally and report success at once, with no
            // request.
            if (data.IsMachine)
            {
                AddMessageToLocal(data, newData);
                callBack.Invoke(ResponseInfo.SuccessCreate());
            }
            else
            {
                SendPrivateChatMsgRequest(data, newData, callBack);
            }
        }



        #region 通讯和回调
        private void SendPrivateChatMsgRequest(PrivateChatChannelData data, PrivateChatMsgData msg, UnityAction<ResponseInfo> callBack)
        {
            TKPrivMsgSend.Builder req = TKPrivMsgSend.CreateBuilder();
            req.SetTargetRoleId(data.RoleId).SetEncRoleId(SingletonBase<PlayerModel>.Instance.EncRoleId).SetPortrait(SingletonBase<PlayerModel>.Instance.Head).SetText(msg.Text)
            .SetVip(SingletonBase<VipModel>.Instance.Level);
            // The response handler captures the channel and the message, so the message is stored
            // only once the reply arrives.
            ModelNetService.TKRequestData<TKPrivMsgSend, TKPrivMsgSendRes>(TKCmds.PrivMsgSend, TKPrivMsgSend.Msg, req.Build(), TKPrivMsgSendRes.Msg, (message) => { OnSendPrivateChatMsgResponse(message, data, msg, callBack); });
        }



        private void OnSendPrivateChatMsgResponse(TKMessage message, PrivateChatChannelData data, PrivateChatMsgData msg, UnityAction<ResponseInfo> callBack)
        {
            TKPrivMsgSendRes res = message.GetExtension(TKPrivMsgSendRes.Msg);

            int status = res.Status;
            if (status == 0)
            {
                // The text returned by the server replaces the local text before storing.
                msg.Text = message.GetExtension(TKPrivMsgSendRes.Msg).Text;
                AddMessageToLocal(data, msg);
                callBack.Invoke(ResponseInfo.SuccessCreate());
                return;
            }
            else
            {
                Debug.LogError("PrivChat Res Status != 0");
            }

            // Every non-zero status is reported to the caller as ErrorConst.NetBuzy.
            callBack.Invoke(ResponseInfo.ClientForbiddenCreate(ErrorConst.NetBuzy));

        }


        public void SearchRole(string name, UnityAction<ResponseInfo, int> callBack)
        {
            // Matches by exact Name. An existing channel returns ALREADY_HAS_PRIVATE with its
            // index and makes no request.
            var index = Channels.FindIndex(data => data.Name.Equals(name));

            if (index >= 0)
            {
                ResponseInfo resInfo = new ResponseInfo() { Status = RequestStatus.ALREADY_HAS_PRIVATE, Msg = string.Empty };
                callBack.Invoke(resInfo, index);
            }
            else
            {
                SerachRoleRequest(name, callBack);
            }
        }


        private void SerachRoleRequest(string name, UnityAction<ResponseInfo, int> callBack)
        {
            TKSearchRole.Builder request = TKSearchRole.CreateBuilder();
            request.SetName(name);
            ModelNetService.TKRequestData<TKSearchRole, TKSearchRoleRes>(TKCmds.SearchRole, TKSearchRole.Msg, request.Build(), TKSearchRoleRes.Msg, (message) => { OnSerachRoleResponse(message, callBack); });
        }

        private void OnSerachRoleResponse(TKMessage message, UnityAction<ResponseInfo, int> callBack)
        {
            TKSearchRoleRes res = message.GetExtension(TKSearchRoleRes.Msg);
            int status = res.Status;
            if (status == 0)
            {
                AddPrivateChat(res.RoleId, res.RoleName, res.Portrait);
                // Index 0 is passed because AddPrivateChat sorts newest first, and the added or
                // refreshed channel carries the current time.
                callBack.Invoke(ResponseInfo.SuccessCreate(), 0);
                return;
            }
            else if (status == 1)
            {
                callBack.Invoke(ResponseInfo.ClientForbiddenCreate(ErrorConst.NoRoleWithName), -1);
                return;
            }


        }
        #endregion

        public void Init()
        {
            // Cleared before loading, so a re-init for another role does not mix in the earlier
            // role's channels.
            _channelInnerKeys.Clear();
            Channels.Clear();
            LocalIdKey = "PrivateChatRoleIdKey" + SingletonBase<PlayerModel>.Instance.RoleId;
            LoadKeys();
            LoadDataFromLocal();
            // Channels load in saved key order and are then sorted by time.
            Channels.Sort();
        }

        public void ReceviceMessage(PrivateChatMsgData data)
        {
            var needRefreshList = false;
            // Incoming messages are matched by sender RoleId. A new channel is built from the
            // sender's fields, and needRefreshList tells the UI that the channel list itself
            // changed.
            PrivateChatChannelData channelData = Channels.Find(temp => temp.RoleId == data.RoleId);
            if (channelData == null)
            {
                needRefreshList = true;
                channelData = new PrivateChatChannelData(data.RoleId, data.Name, data.Head);
            }
            AddMessageToLocal(channelData, data);

            SingletonBase<GlobalMessage>.Instance.RefreshPrivateChatRelevantUIEvent.Invoke(channelData, needRefreshList);
        }


        public void RemovePrivateChat(PrivateChatChannelData data)
        {
            Channels.Remove(data);
            _channelInnerKeys.Remove(data.ChannelInnerKey);
            // Deletes the channel's saved data and rewrites the key list without its key.
            PlayerPrefs.DeleteKey(GetChannelKeyWithChannelInnerKey(data.ChannelInnerKey));
            SaveKeys();
        }

        public void AddPrivateChat(int roleId, string name, int head)
        {
            PrivateChatChannelData newChannel = new PrivateChatChannelData(roleId, name, head);
            // Deduplicated by inner key; an existing channel only has its time refreshed. Nothing
            // is saved here, so a channel is persisted only once a message goes through
            // AddMessageToLocal.
            PrivateChatChannelData data = Channels.Find(temp => temp.ChannelInnerKey.Equals(newChannel.ChannelInnerKey));
            if (data != null)
            {
                data.RefreshTime();
            }
            else
            {
                Channels.Add(newChannel);
            }
            Channels.Sort();
        }


        #region 本地存读
        private void AddMessageToLocal(PrivateChatChannelData channelData, PrivateChatMsgData msgData)
        {

            // The first message for a channel registers its key and saves the key list. It also
            // adds the channel to Channels when missing, as it is for a new channel created in
            // ReceviceMessage.
            if (!_channelInnerKeys.Contains(channelData.ChannelInnerKey))
            {
                _channelInnerKeys.Add(channelData.ChannelInnerKey);
                SaveKeys();

                if (!Channels.Contains(channelData))
                    Channels.Add(channelData);
            }

            channelData.AddMessage(msgData);
            // The whole channel, including its message list, is rewritten after every message.
            SaveData(channelData);
            Channels.Sort();

        }

        #region 频道列表本地存读
        private void SaveKeys()
        {

            var sb = new System.Text.StringBuilder();
            for (var i = 0; i < _channelInnerKeys.Count; i++)
            {
                // Keys are joined with '|' and no trailing separator, so ["12", "&-Bot"] gives
                // "12|&-Bot".
                if (i == _channelInnerKeys.Count - 1)
                {
                    sb.Append((_channelInnerKeys[i]));
                }
                else
                {
                    sb.Append((_channelInnerKeys[i]));
                    sb.Append('|');
                }
            }
            PlayerPrefs.SetString(LocalIdKey, sb.ToString());

        }

        private void LoadKeys()
        {
            if (PlayerPrefs.HasKey(LocalIdKey))
            {
                string value = PlayerPrefs.GetString(LocalIdKey);

                // RemoveEmptyEntries makes an empty stored string give an empty list.
                _channelInnerKeys = new List<string>(value.Split(new char[] { '|' }, System.StringSplitOptions.RemoveEmptyEntries));
            }
        }
        #endregion

        #region 频道本地存读
        private void LoadDataFromLocal()
        {
            for (var i = 0; i < _channelInnerKeys.Count; i++)
            {
                var innerKey = GetChannelKeyWithChannelInnerKey(_channelInnerKeys[i]);
                // Each channel is read from its own key and added to Channels as returned.
                Channels.Add(LocalDataUtil.Load<PrivateChatChannelData>(innerKey));
            }

        }
        public void SaveData(PrivateChatChannelData data)
        {
            LocalDataUtil.Save(GetChannelKeyWithChannelInnerKey(data.ChannelInnerKey), data);
        }
        private string GetChannelKeyWithChannelInnerKey(string innerKey)
        {
            return LocalIdKey + innerKey;
        }
        #endregion

        #endregion
    }
}
