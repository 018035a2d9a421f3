/*
 * Turns server replay and video messages into display data for a two-player battle.
 * StarCraftBattleReplayData reads a replay summary and sorts the two sides into mine and the
 * enemy's by comparing names with the local nickname. GetVideoDetail then fetches the full video
 * and wraps it in StarCraftBattleVideoData. That class builds one StarCraftBattlePlayerData per
 * side. Each side in turn builds per-hero records holding HP before and after the fight and sums
 * the heroes' combat rating. Two of the video constructors swap the sides so that the local player
 * ends up in OffPlayer, and flip IsOffWin so it keeps meaning "OffPlayer won".
 */
using System.Collections.Generic;
using UnityEngine;
using DalneLio.Px;
using DalneLio;
using System;
using Google.ProtocolBuffers;
using com.zenvovex.px.protocol.protobuf;

namespace DalneLio.Px
{
    public class StarCraftBattleHeroData
    {
        public HeroModel Hero;
        public int CommbatRating;

        public int HpBeforeBattle;
        public int HpAfterBattle;

        /// <summary>
        /// Both HP values start at 100; the owning player data later overwrites the first hero's
        /// start HP and the HP after the battle.
        /// </summary>
        public StarCraftBattleHeroData(GardenVideoHero netData)
        {
            Hero = new HeroModel(netData.Hero, netData.Star, netData.Quailty, netData.Level);
            CommbatRating = netData.Rating;
            HpBeforeBattle = 100;
            HpAfterBattle = 100;
        }
    }

    public class StarCraftBattlePlayerData
    {
        public string Name;
        public int Level;
        public int HeadId;

        public int HpBeforeBattle;
        public int HpAfterBattle;

        public List<StarCraftBattleHeroData> Heros;

        public int CommbatRating;

        /// <summary>
        /// With a null video no heroes are built, so Heros stays null and CommbatRating stays 0.
        /// </summary>
        public StarCraftBattlePlayerData(GardenVideo gv, bool isOff, bool isOffWin, string name, int hpBeforeBattle, int hpAfterBattle, int level, int headId)
        {
            Name = name;
            Level = level;
            HeadId = headId;

            HpBeforeBattle = hpBeforeBattle;
            HpAfterBattle = hpAfterBattle;

            if (gv != null)
            {
                int lastLiveHeroIndex = -1;
                int lastLiveHeroHp = 0;

                // This side won when its role matches the winning role, and only the winner has a
                // surviving hero, given as index One and remaining HP Two.
                if (isOff == isOffWin)
                {
                    lastLiveHeroIndex = gv.WinnerHero.One;
                    lastLiveHeroHp = gv.WinnerHero.Two;
                }

                // The first hero's starting HP comes from HeroHp, using One for the offence side
                // and Two for the defence side.
                InitHeros(isOff ? gv.OffHerosList : gv.DefHerosList, isOff ? gv.HeroHp.One : gv.HeroHp.Two,
                    lastLiveHeroIndex, lastLiveHeroHp);

                CommbatRating = GetCombatRatingWithHeros(Heros);
            }
        }

        /// <summary>
        /// On the winning side, heroes before the survivor drop to 0, the survivor keeps its
        /// remaining HP and later heroes stay at 100. Example: 3 heroes with survivor 1 at 40 HP
        /// give [0, 40, 100]. On the losing side every hero ends at 0.
        /// </summary>
        public void InitHeros(IList<GardenVideoHero> herosData, int firstHeroHp, int lastLiveHeroIndex, int lastLiveHeroHp)
        {
            Heros = ConvertNetHerosToHeros(herosData, firstHeroHp);
            if (lastLiveHeroIndex >= 0)
            {
                Heros = SetHerosHpToZero(Heros, 0, lastLiveHeroIndex - 1);
                Heros[lastLiveHeroIndex].HpAfterBattle = lastLiveHeroHp;
            }
            else
            {
                Heros = SetHerosHpToZero(Heros, 0, Heros.Count - 1);
            }
        }

        private List<StarCraftBattleHeroData> ConvertNetHerosToHeros(IList<GardenVideoHero> netHeros, int firstHeroLastHp)
        {
            List<StarCraftBattleHeroData> heros = new List<StarCraftBattleHeroData>();
            for (int i = 0; i < netHeros.Count; i++)
            {
                heros.Add(new StarCraftBattleHeroData(netHeros[i]));
            }

            // The hero list must not be empty, since the first entry is indexed directly.
            heros[0].HpBeforeBattle = firstHeroLastHp;

            return heros;
        }

        /// <summary>
        /// The range is inclusive; when end is below start nothing changes, as with survivor index
        /// 0, where end is -1.
        /// </summary>
        private List<StarCraftBattleHeroData> SetHerosHpToZero(List<StarCraftBattleHeroData> heros, int start, int end)
        {
            for (int i = start; i <= end; i++)
            {
                heros[i].HpAfterBattle = 0;
            }
            return heros;
        }

        private static int GetCombatRatingWithHeros(List<StarCraftBattleHeroData> datas)
        {
            int combatRating = 0;
            for (int i = 0; i < datas.Count; i++)
            {
                combatRating += datas[i].CommbatRating;
            }
            return combatRating;
        }
    }

    public class StarCraftBattleReplayData
    {
        public string MyPlayerName;
        public string EnemyPlayerName;

        public int MyHpBeforeBattle;
        public int EnemyHpBeforeBattle;

        public int MyVipLevel;
        public int EnemyVipLevel;

        public int MyCombatRating;
        public int EnemyCombatRating;

        public int MyHeadId;
        public int EnemyHeadId;

        public bool IsMyWin;
        public bool IsMyOff;

        private string _videoKey;

        private GardenReplay _netData;

        /// <summary>
        /// My side is the offence side only when its name equals the local nickname; otherwise the
        /// defence side is taken as mine and the win flag is inverted.
        /// </summary>
        public StarCraftBattleReplayData(GardenReplay netData)
        {
            _netData = netData;
            GardenReplayPlayer myPlayer = null;
            GardenReplayPlayer enemyPlayer = null;
            var isMyOff = netData.Off.Name.Equals(SingletonBase<PlayerModel>.Instance.NickName);
            if (isMyOff)
            {
                myPlayer = netData.Off;
                enemyPlayer = netData.Def;
                IsMyWin = netData.Win;
            }
            else
            {
                myPlayer = netData.Def;
                enemyPlayer = netData.Off;
                IsMyWin = !netData.Win;
            }

            MyPlayerName = myPlayer.Name;
            MyVipLevel = myPlayer.Vip;
            MyCombatRating = myPlayer.Rating;
            MyHpBeforeBattle = myPlayer.Hp;

            EnemyPlayerName = enemyPlayer.Name;
            EnemyVipLevel = enemyPlayer.Vip;
            EnemyCombatRating = enemyPlayer.Rating;
            EnemyHpBeforeBattle = enemyPlayer.Hp;

            MyHeadId = myPlayer.Head;
            EnemyHeadId = enemyPlayer.Head;

            _videoKey = netData.VideoKey;
        }

        public void GetVideoDetail(UnityEngine.Events.UnityAction<ResponseInfo, StarCraftBattleVideoData> callback)
        {
            // The video is requested by the key kept from the summary; on failure the callback
            // gets null data.
            SingletonBase<NetModel>.Instance.TKResult(_videoKey, Cmds.GARDEN_VIDEO,
                (info, message) =>
                {
                    if (info.Status == RequestStatus.SUCCESS)
                    {
                        GardenVideoRes res = message.GetExtension(GardenVideoRes.Msg);

                        var videoData = new StarCraftBattleVideoData(_netData, res.Video);
                        callback.SafeInvoke(info, videoData);
                    }
                    else
                    {
                        callback.SafeInvoke(info, null);
                    }
                });
        }
    }

    public class StarCraftBattleVideoData
    {
        public StarCraftBattlePlayerData OffPlayer;
        public StarCraftBattlePlayerData DefPlayer;

        public bool IsOffWin;

        /// <summary>
        /// The winner's HP after the battle is winnerLastHp and the loser's is 0.
        /// </summary>
        public StarCraftBattleVideoData(GardenVideo gv, bool isOffWin, int winnerLastHp, StarCraftPlayerTeamData offPlayer, StarCraftPlayerTeamData defPlayer)
        {
            IsOffWin = isOffWin;
            OffPlayer = new StarCraftBattlePlayerData(gv, true, IsOffWin, offPlayer.PlayerName, offPlayer.PlayerHp, IsOffWin ? winnerLastHp : 0, offPlayer.PlayerLevel, offPlayer.PlayerCharacterId);
            DefPlayer = new StarCraftBattlePlayerData(gv, false, IsOffWin, defPlayer.PlayerName, defPlayer.PlayerHp, IsOffWin ? 0 : winnerLastHp, defPlayer.PlayerLevel, defPlayer.PlayerCharacterId);

            // This checks the original offence side, before any swap; after the swap OffPlayer is
            // the local player whenever either side is, and IsOffWin still means OffPlayer won.
            var isMyOff = offPlayer.PlayerName.Equals(SingletonBase<PlayerModel>.Instance.NickName);

            //如果进攻方不是自己，则进攻方和防守方进行交换
            if (!isMyOff)
            {
                var temp = OffPlayer;
                OffPlayer = DefPlayer;
                DefPlayer = temp;

                IsOffWin = !IsOffWin;
            }
        }

        /// <summary>
        /// Builds data without a video: no heroes, HP values taken as given, and no side swap.
        /// </summary>
        public StarCraftBattleVideoData(int offHpBeforeBattle, int defHpBeforeBattle, bool isOffWin, int winnerLastHp, StarCraftPlayerTeamData offPlayer, StarCraftPlayerTeamData defPlayer)
        {
            IsOffWin = isOffWin;
            OffPlayer = new StarCraftBattlePlayerData(null, true, isOffWin, offPlayer.PlayerName, offHpBeforeBattle, IsOffWin ? winnerLastHp : 0, offPlayer.PlayerLevel, offPlayer.PlayerCharacterId);
            DefPlayer = new StarCraftBattlePlayerData(null, false, isOffWin, defPlayer.PlayerName, defHpBeforeBattle, IsOffWin ? 0 : winnerLastHp, defPlayer.PlayerLevel, defPlayer.PlayerCharacterId);
        }

        /// <summary>
        /// Same flow as the first constructor but fed from a replay summary; gv must not be null
        /// here, since WinnerHp and the hero lists are read from it.
        /// </summary>
        public StarCraftBattleVideoData(GardenReplay netData, GardenVideo gv)
        {
            IsOffWin = netData.Win;

            var offPlayer = netData.Off;
            var defPlayer = netData.Def;

            OffPlayer = new StarCraftBattlePlayerData(gv, true, IsOffWin, offPlayer.Name, offPlayer.Hp, IsOffWin ? gv.WinnerHp : 0, offPlayer.Level, offPlayer.Head);
            DefPlayer = new StarCraftBattlePlayerData(gv, false, IsOffWin, defPlayer.Name, defPlayer.Hp, IsOffWin ? 0 : gv.WinnerHp, defPlayer.Level, defPlayer.Head);

            var isMyOff = OffPlayer.Name.Equals(SingletonBase<PlayerModel>.Instance.NickName);

            //如果进攻方不是自己，则进攻方和防守方进行交换
            if (!isMyOff)
            {
                var temp = OffPlayer;
                OffPlayer = DefPlayer;
                DefPlayer = temp;

                IsOffWin = !IsOffWin;
            }
        }

        public bool IsPlayerJoin
        {
            // After a swapping constructor, false means neither side carries the local nickname.
            get { return OffPlayer.Name.Equals(SingletonBase<PlayerModel>.Instance.NickName); }
        }

    }
}
