using System.Collections;
using System.Collections.Generic;
using DalneLio.Px.Net;
using UnityEngine.Events;

namespace DalneLio.Px
{
    // The game's own interfaces and delegate types, with the members their implementers and callers use.

    /// <summary>Marker for the parameter passed when a node view is opened.</summary>
    public interface INodeViewParam { }

    /// <summary>Gets the game server's pushes for the commands it is registered for.</summary>
    public interface IPushRecevier
    {
        void ReceviePush(TOMessage msg);
    }

    public interface INetStateReceiver
    {
        void ReceiverState(ConnectionStateData state);
        void ReceiverTalkServerState(TalkNetManager.TalkConnectionState state);
        void ReceiveTalkServerPushMsg(com.zenvovex.chat.protocol.protobuf.TKMessage msg);
    }

    public interface IDownloadResProgressReceiver
    {
        void ReceiverProgress(NetResUtil.ResDownloadState state, int fileCount, int fileNowSeq, string filesSizeCountStr,
            string filesSizeNowStr, int progress);
    }

    /// <summary>An item whose gain the player model books (amount added to the player's stock).</summary>
    public interface IPlayerGetableItem
    {
        void PlayerGetThisItem();
    }

    /// <summary>An item whose cost the player model books.</summary>
    public interface IPlayerCostableItem
    {
        void PlayerCostThisItem();
    }

    /// <summary>An item with a "goto" keyword naming the view where it is obtained.</summary>
    public interface IGotoable
    {
        string Goto { get; }
    }

    /// <summary>A new-style activity model, set up from a pull's config and data; returns its red dot.</summary>
    public interface INewActivity
    {
        IDot Init(TONewActivitys type, TONewActivityData data, TONewActivityConfig config);
    }

    public interface IPayHandler
    {
        string GetPayName();
        void Init();
        void PullPurchaseInfo(PayTemplate[] templates, UnityAction<List<PurchaseInfo>> callBack);
        void StartPay(string sku, UnityAction<ResponseInfo, string, Dictionary<string, string>> onPayRequestSuccess);
        IEnumerator ValidateOrder(Dictionary<string, string> validateData, UnityAction<ResponseInfo, string> callback);
    }

    public interface ISocialHandler
    {
        NetService ModelNetService { get; set; }
        void InitByLogicServer(params object[] initParams);
        void InitByChatServer(params object[] initParams);
        void BindAccount(UnityAction<ResponseInfo> callback);
        void InviteFriend(UnityAction<ResponseInfo, int> callback);
    }

    /// <summary>A battle summary window, filled when it is shown.</summary>
    public interface ISummaryViewInit
    {
        void InitView();
    }

    /// <summary>A floating score number; the callback runs when its animation ends.</summary>
    public interface IScoreAnimation
    {
        void Play(bool offi, UnityAction callback);
    }

    public interface IChatListener
    {
        void OnChatRecive(ChatDetailBaseData detailBase);
    }

    public interface IForceClickModule
    {
        void Run();
        void Done();
    }

    public interface IGuildTaskRewardGetableJudger
    {
        bool GetAble { get; }
        string UnableGetReason { get; }
    }

    /// <summary>Display data of a fake (shown only) item.</summary>
    public interface IFakeItemExtension
    {
        string Name { get; }
        string IconFile { get; }
        string IconFloder { get; }
        string Info { get; }
        int Quality { get; }
    }

    /// <summary>A list item filled with its data (T1) on a channel (T2).</summary>
    public interface IInitializable<T1, T2>
    {
        void Init(T2 channel, T1 data);
    }

    public delegate int NumberGetter();

    public delegate bool BoolGetter();
}

namespace DalneLio.Px.Cheater
{
    /// <summary>A debug command: GetName describes it, Action runs it with the typed words.</summary>
    public interface ICheater
    {
        string GetName();
        string GetHelpInfo();
        void Action(string[] paramList, UnityAction<ResponseInfo> callback);
    }
}
