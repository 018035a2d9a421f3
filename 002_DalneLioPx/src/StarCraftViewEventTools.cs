/*
 * Turns Star Craft scene actions into view events queued on the shared ViewEventManager. Where
 * needed, each action first updates the player data (pick-up status, HP, heal, speed-up) and then
 * queues an event that animates the change later, so the data is ahead of what the view shows. Two
 * static flags control the flow. EnableReceviceViewEvent must be called before anything is queued,
 * and StartViewEventRunning makes each new event restart the manager when it is idle.
 * EndViewEventRunning clears both flags and drops any waiting events.
 */
using System.Collections.Generic;
using DalneLio.Px;
using DalneLio.Px.Item;
using com.zenvovex.px.protocol;

namespace DalneLio.Px
{
/// <summary>
/// 联盟奇兵界面动画事件流协助类
/// </summary>
public class StarCraftViewEventTools  {

    /// <summary>
    /// ViewEvent是否在自动运行
    /// </summary>
    private static bool _isViewEventAutoRunning;

    /// <summary>
    /// 是否在接受ViewEvent
    /// </summary>
    private static bool _isReceviceViewEvent;

    /// <summary>
    /// 开始运行ViewEvent
    /// </summary>
    public static void StartViewEventRunning()
    {
        DalneLio.ViewEventSystem.ViewEventManager.Instance().Run();
        _isViewEventAutoRunning = true;
    }

    /// <summary>
    /// 结束运行ViewEvent
    /// </summary>
    public static void EndViewEventRunning()
    {
        // With the receive flag cleared, later calls queue nothing until EnableReceviceViewEvent
        // is called again.
        _isReceviceViewEvent = false;
        _isViewEventAutoRunning = false;
        DalneLio.ViewEventSystem.ViewEventManager.Instance().ClearWaitingList();
    }

    public static void EnableReceviceViewEvent()
    {
        _isReceviceViewEvent = true;
    }

    /// <summary>
    /// 初始化玩家
    /// </summary>
    /// <param name="player">角色Model</param>
    /// <param name="x">x轴坐标</param>
    /// <param name="y">y轴坐标</param>
    public static void InitPlayer(StarCraftPlayerTeamData player, int x, int y)
    {
        AddEvent(new StarCraftInitPlayerViewEvent(player, x, y));
    }

    /// <summary>
    /// 初始化宝箱
    /// </summary>
    public static void InitChest(List<StarCraftChestData> chests)
    {
        AddEvent(new StarCraftInitChestViewEvent(chests));
    }

    /// <summary>
    /// Any interrupted pick-up is queued before the battle event, so its failure plays first. The
    /// post-battle HP is written to the data right away.
    /// </summary>
    public static void Battle(StarCraftPlayerTeamData offensivePlayer, StarCraftPlayerTeamData defendPlayer, StarCraftBattleVideoData battleData)
    {
        //取消采集
        CheckPlayerAndCancelPickUp(offensivePlayer);
        CheckPlayerAndCancelPickUp(defendPlayer);

        offensivePlayer.PlayerHp = battleData.OffPlayer.HpAfterBattle;
        defendPlayer.PlayerHp = battleData.DefPlayer.HpAfterBattle;

        AddEvent(new StarCraftBattleViewEvent(battleData));
    }

    /// <summary>
    /// 开始采集
    /// </summary>
    public static void StartCollect(StarCraftPlayerTeamData player, StarCraftChestData chestData, int startSeconds)
    {
        // Stores the chest index and start time on the player. CheckPlayerAndCancelPickUp treats a
        // non-negative PickUpChestIndex as collecting.
        player.SetPickUpStatus(chestData.ChestIndex, startSeconds);

        AddEvent(new StarCraftCollectStartViewEvent(player, chestData));
    }

    /// <summary>
    /// 采集失败
    /// </summary>
    public static void CollectFailed(StarCraftPlayerTeamData player, StarCraftChestData chestData)
    {
        Debug.LogError(player.PlayerName + "采集失败");
        AddEvent(new StarCraftCollectFailedViewEvent(player, chestData));
    }

    /// <summary>
    /// 结束采集
    /// </summary>
    public static void EndCollect(StarCraftPlayerTeamData player, StarCraftChestData chestData, List<ItemModel> reward)
    {
        AddEvent(new StarCraftCollectEndViewEvent(player, chestData, reward));
    }

    public static void Heal(StarCraftPlayerTeamData target)
    {
        // The data changes now, and the view catches up when the queued event runs.
        target.HealForData();
        AddEvent(new StarCraftHealViewEvent(target));
    }

    public static void SpeedUp(StarCraftPlayerTeamData target,int time)
    {
        target.SpeedUpForData(time);
        AddEvent(new StarCraftSpeedUpViewEvent(target));
    }

    public static void Exit(StarCraftPlayerTeamData target)
    {
        CheckPlayerAndCancelPickUp(target);
        AddEvent(new StarCraftExitViewEvent(target));
    }

    public static void Move(StarCraftPlayerTeamData target,int x,int y)
    {
        CheckPlayerAndCancelPickUp(target);
        AddEvent(new StarCraftMoveViewEvent(target,x,y));

    }

    private static void AddEvent(DalneLio.ViewEventSystem.ViewEvent viewEvent)
    {
        // While receiving is disabled, events are dropped rather than held back.
        if(_isReceviceViewEvent)
        {
            DalneLio.ViewEventSystem.ViewEventManager.Instance().AddEvent(viewEvent);
            // Run is called only when auto-run is on and no event is currently acting. Otherwise
            // the new event waits in the list.
            if (_isViewEventAutoRunning && DalneLio.ViewEventSystem.ViewEventManager.Instance().GetActingViewEvent() == null)
            {
                DalneLio.ViewEventSystem.ViewEventManager.Instance().Run();
            }
        }
    }

    private static void CheckPlayerAndCancelPickUp(StarCraftPlayerTeamData targetPlayer)
    {
        //是否在采集，打断采集
        if(targetPlayer.PickUpChestIndex>=0)
        {
            // The stored chest index is used directly as a position in the scene model's
            // ChestDatas.
            StarCraftChestData data = SingletonBase<StarCraftSceneModel>.Instance.ChestDatas[targetPlayer.PickUpChestIndex];
            CollectFailed(targetPlayer, data);
        }
    }
}
}
