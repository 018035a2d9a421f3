/*
 * Defines the Star Craft view events that StarCraftViewEventTools queues. Each event captures its
 * arguments when it is constructed. Its Run calls one matching StarcraftView method when the view
 * instance exists, and calls Next either way. As a result, events that run after the view is gone
 * pass without touching it.
 */
using System.Collections.Generic;
using DalneLio.Px.Item;

namespace DalneLio.Px
{
    /// <summary>
    /// Plays a battle from the recorded battle data. Both players' HP was already updated before
    /// this event was queued.
    /// </summary>
    public class StarCraftBattleViewEvent : DalneLio.ViewEventSystem.ViewEvent
    {
        private StarCraftBattleVideoData _battleData;

        public StarCraftBattleViewEvent(StarCraftBattleVideoData battleData)
        {
            _battleData = battleData;
        }

        public override void Run()
        {
            // Like the other events here, the view call is skipped when the view no longer exists.
            if (Singleton<StarcraftView>.Instance)
            {
                Singleton<StarcraftView>.Instance.Battle(_battleData);
            }
            Next();
        }
    }

    /// <summary>
    /// Ends a pick-up with its reward list. The failed variant calls the same view method with a
    /// null reward.
    /// </summary>
    public class StarCraftCollectEndViewEvent : DalneLio.ViewEventSystem.ViewEvent
    {
        private StarCraftPlayerTeamData _player;
        private StarCraftChestData _chestData;
        private List<ItemModel> _reward;

        public StarCraftCollectEndViewEvent(StarCraftPlayerTeamData player, StarCraftChestData chestData, List<ItemModel> reward)
        {
            _player = player;
            _chestData = chestData;
            _reward = reward;
        }

        public override void Run()
        {
            if (Singleton<StarcraftView>.Instance)
            {
                Singleton<StarcraftView>.Instance.EndPickChest(_player, _chestData, _reward);
            }
            Next();
        }
    }

    /// <summary>
    /// Shows a broken-off or failed pick-up by passing null as the reward to EndPickChest.
    /// </summary>
    public class StarCraftCollectFailedViewEvent : DalneLio.ViewEventSystem.ViewEvent
    {
        private StarCraftPlayerTeamData _player;
        private StarCraftChestData _chestData;

        public StarCraftCollectFailedViewEvent(StarCraftPlayerTeamData player, StarCraftChestData data)
        {
            _player = player;
            _chestData = data;
        }

        public override void Run()
        {
            // The view call is skipped when the view no longer exists.
            if (Singleton<StarcraftView>.Instance)
            {
                Singleton<StarcraftView>.Instance.EndPickChest(_player, _chestData, null);
            }
            Next();
        }
    }

    /// <summary>
    /// _chestIndex holds the chest data object itself, which is passed on to StartPickChest.
    /// </summary>
    public class StarCraftCollectStartViewEvent : DalneLio.ViewEventSystem.ViewEvent
    {
        private StarCraftPlayerTeamData _player;
        private StarCraftChestData _chestIndex;

        public StarCraftCollectStartViewEvent(StarCraftPlayerTeamData player, StarCraftChestData chestIndex)
        {
            _player = player;
            _chestIndex = chestIndex;
        }

        public override void Run()
        {
            if(Singleton<StarcraftView>.Instance)
            {
                Singleton<StarcraftView>.Instance.StartPickChest(_player, _chestIndex);
            }
            Next();
        }
    }

    /// <summary>
    /// Removes a hero from the view. Any running pick-up was cancelled before this event was
    /// queued.
    /// </summary>
    public class StarCraftExitViewEvent : DalneLio.ViewEventSystem.ViewEvent
    {
        private StarCraftPlayerTeamData _target;

        public StarCraftExitViewEvent(StarCraftPlayerTeamData target)
        {
            _target = target;
        }

        public override void Run()
        {
            if (Singleton<StarcraftView>.Instance)
            {
                Singleton<StarcraftView>.Instance.HeroExit(_target);
            }
            Next();
        }
    }

    /// <summary>
    /// Plays the heal animation. HealForData already applied the heal to the data.
    /// </summary>
    public class StarCraftHealViewEvent : DalneLio.ViewEventSystem.ViewEvent
    {
        private StarCraftPlayerTeamData _target;

        public StarCraftHealViewEvent(StarCraftPlayerTeamData target)
        {
            _target = target;
        }

        public override void Run()
        {
            if (Singleton<StarcraftView>.Instance)
            {
                Singleton<StarcraftView>.Instance.HeroHeal(_target);
            }
            Next();
        }
    }

    /// <summary>
    /// The list is held by reference, so changes made to it before Run are what AddChests receives.
    /// </summary>
    public class StarCraftInitChestViewEvent : DalneLio.ViewEventSystem.ViewEvent
    {
        private List<StarCraftChestData> _chestDatas; 

        public StarCraftInitChestViewEvent(List<StarCraftChestData> chestDatas)
        {
            _chestDatas = chestDatas;
        }

        public override void Run()
        {
            if (Singleton<StarcraftView>.Instance)
            {
                Singleton<StarcraftView>.Instance.AddChests(_chestDatas);
            }
            Next();
        }
    }

    /// <summary>
    /// Places a hero at x, y, which are passed through unchanged to AddAHero.
    /// </summary>
    public class StarCraftInitPlayerViewEvent : DalneLio.ViewEventSystem.ViewEvent
    {
        private StarCraftPlayerTeamData _playerData;
        private int _x;
        private int _y;

        public StarCraftInitPlayerViewEvent(StarCraftPlayerTeamData player, int x, int y)
        {
            _playerData = player;
            _x = x;
            _y = y;
        }

        public override void Run()
        {
            if(Singleton<StarcraftView>.Instance)
            {
                Singleton<StarcraftView>.Instance.AddAHero(_playerData, _x, _y);
            }
            Next();
        }
    }

    /// <summary>
    /// Moves a hero to x, y. Any pick-up was cancelled and queued as failed before this event.
    /// </summary>
    public class StarCraftMoveViewEvent : DalneLio.ViewEventSystem.ViewEvent
    {
        private StarCraftPlayerTeamData _target;
        private int _x;
        private int _y;

        public StarCraftMoveViewEvent(StarCraftPlayerTeamData target,int x,int y)
        {
            _target = target;
            _x = x;
            _y = y;
        }

        public override void Run()
        {
            if(Singleton<StarcraftView>.Instance)
            {
                Singleton<StarcraftView>.Instance.HeroMoveTo(_target, _x, _y);
            }
            Next();
        }
    }

    /// <summary>
    /// Plays the speed-up. SpeedUpForData already changed the data before this event was queued.
    /// </summary>
    public class StarCraftSpeedUpViewEvent : DalneLio.ViewEventSystem.ViewEvent
    {
        private StarCraftPlayerTeamData _target;

        public StarCraftSpeedUpViewEvent(StarCraftPlayerTeamData target)
        {
            _target = target;
        }

        public override void Run()
        {
            if (Singleton<StarcraftView>.Instance)
            {
                Singleton<StarcraftView>.Instance.HeroSpeedUp(_target);
            }
            Next();
        }
    }
}
