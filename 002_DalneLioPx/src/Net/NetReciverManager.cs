using System;
using System.Collections.Generic;
using com.zenvovex.chat.protocol.protobuf;
using com.zenvovex.px.protocol.protobuf;

namespace DalneLio.Px.Net
{
    /// <summary>
    /// 用于接收和推送消息
    /// </summary>
    public class NetReciverManager
    {
        private static NetReciverManager instance;

        private List<INetStateReceiver> netStateList = new List<INetStateReceiver>();
        private Dictionary<Cmds, List<IPushRecevier>> _pushRecevierDic = new Dictionary<Cmds, List<IPushRecevier>>();

        private List<IDownloadResProgressReceiver> downloadResProgressReceiverList = new List<IDownloadResProgressReceiver>();


        public static NetReciverManager Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new NetReciverManager();

                }
                return instance;
            }
        }

        /// <summary>
        /// 注册主服务器的主动推送
        /// </summary>
        public void RegisterAllPushReceviers()
        {
            // A login after a logout registers the new models: the disposed ones are dropped.
            _pushRecevierDic.Clear();
            RegisterPushReceviers(Cmds.ACTIVITY_CHANGED, ActivityModel.Instance, DailyTaskModel.Instance,GuildTaskModel.Instance);
            RegisterPushReceviers(Cmds.ARENA_NOTICE, ArenaModel.Instance);
            RegisterPushReceviers(Cmds.PAY_NOTICE, PayModel.Instance, ActivityPayGoldRankingModel.Instance);
            RegisterPushReceviers(Cmds.GIFT_NOTICE, PayModel.Instance);
            RegisterPushReceviers(Cmds.GUILD_NEW_APPLICATION, GuildModel.Instance);
            RegisterPushReceviers(Cmds.GUILD_JOIN_NOTICE, GuildModel.Instance);
            RegisterPushReceviers(Cmds.GUILD_QUIT_NOTICE, GuildModel.Instance);
            RegisterPushReceviers(Cmds.MAIL_NOTICE, MailModel.Instance);
            //加入travmap
            RegisterPushReceviers(Cmds.NEW_DAY_NOTICE, SingletonBase<TimeCenter>.Instance);
            RegisterPushReceviers(Cmds.TROOP_CHANGED, TroopModel.Instance);
            RegisterPushReceviers(Cmds.GM_REWARD_NOTICE, PlayerModel.Instance);
            //开服活动
            RegisterPushReceviers(Cmds.NEW_ACTIVITY_DATA_NOTICE, ActivityManagerModel.Instance);
            RegisterPushReceviers(Cmds.GARDEN_NOTICE, StarCraftSceneModel.Instance);

        }

        /// <summary>
        /// 注册主服务器的主动推送的监听
        /// </summary>
        /// <param name="cmd"></param>
        /// <param name="recevier"></param>
        static void RegisterPushReceviers(Cmds cmd, params IPushRecevier[] receviers)
        {
            for (int i = 0; i < receviers.Length; i++)
            {
                IPushRecevier recevier = receviers[i];
                Instance._pushRecevierDic.AddIfNotExists(cmd, new List<IPushRecevier>());
                if (!Instance._pushRecevierDic[cmd].Contains(recevier))
                {
                    Instance._pushRecevierDic[cmd].Add(recevier);
                }
            }
        }
        /// <summary>
        /// 注册主服务器网络连接状态
        /// </summary>
        public static void RegisterNetStateReceiver(INetStateReceiver netStateReceiver)
        {
            if (!Instance.netStateList.Contains(netStateReceiver))
            {
                Instance.netStateList.Add(netStateReceiver);
            }
        }
        /// <summary>
        /// 取消注册主服务器网络连接状态
        /// </summary>
        public static void UnRegisterNetStateReceiver(INetStateReceiver netStateReceiver)
        {
            if (Instance.netStateList.Contains(netStateReceiver))
            {
                Instance.netStateList.Remove(netStateReceiver);
            }
        }
        /// <summary>
        /// 注册下载资源进度
        /// </summary>
        public static void RegisterDownloadResProgressReceiver(IDownloadResProgressReceiver receiver)
        {
            if (!Instance.downloadResProgressReceiverList.Contains(receiver))
            {
                Instance.downloadResProgressReceiverList.Add(receiver);
            }
        }
        /// <summary>
        /// 取消注册下载资源
        /// </summary>
        public static void UnRegisterDownloadResProgressReceiver(IDownloadResProgressReceiver receiver)
        {
            if (Instance.downloadResProgressReceiverList.Contains(receiver))
            {
                Instance.downloadResProgressReceiverList.Remove(receiver);
            }
        }
        /// <summary>
        /// 接收主服务器网络通讯状态
        /// </summary>
        public static void ReceiveNetState(ConnectionStateData state)
        {
            for (int i = 0; i < Instance.netStateList.Count; i++)
            {
                Instance.netStateList[i].ReceiverState(state);
            }
        }
        /// <summary>
        /// 接收主服务器网络通讯数据
        /// </summary>
        public static void ReceivePushMsg(Message msg)
        {

            if (!Instance._pushRecevierDic.ContainsKey(msg.Cmd))
                return;

            List<IPushRecevier> recevier = Instance._pushRecevierDic[msg.Cmd];

            if (recevier.IsNullOrEmpty())
                return;

            for (int i = 0; i < recevier.Count; i++)
            {
                recevier[i].ReceviePush(msg);
            }
        }

        /// <summary>
        /// 接收聊天服务器网络通讯状态
        /// </summary>
        public static void ReceiveTalkServerNetState(TalkNetManager.TalkConnectionState state)
        {

            for (int i = 0; i < Instance.netStateList.Count; i++)
            {
                Instance.netStateList[i].ReceiverTalkServerState(state);
            }
        }



        /// <summary>
        /// 接收聊天服务器网络通讯数据
        /// </summary>
        public static void ReceiveTalkServerPushMsg(TKMessage msg)
        {

            for (int i = 0; i < Instance.netStateList.Count; i++)
            {
                Instance.netStateList[i].ReceiveTalkServerPushMsg(msg);
            }
        }
        /// <summary>
        /// 接收下载资源进度
        /// </summary>
        /// <param name="state"></param>
        /// <param name="fileCount"></param>
        /// <param name="fileNowSeq"></param>
        /// <param name="filesSizeCountStr"></param>
        /// <param name="filesSizeNowStr"></param>
        /// <param name="progress"></param>
        public static void ReceiveDownloadResProgress(NetResUtil.ResDownloadState state, int fileCount, int fileNowSeq, string filesSizeCountStr, string filesSizeNowStr, int progress)
        {
            for (int i = 0; i < Instance.downloadResProgressReceiverList.Count; i++)
            {
                Instance.downloadResProgressReceiverList[i].ReceiverProgress(state, fileCount, fileNowSeq, filesSizeCountStr, filesSizeNowStr, progress);
            }

        }


    }
}
