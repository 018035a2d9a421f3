/*
 * Converts the rounds of one guild match into per-round duel lists seen from our guild, plus a
 * separate per-round track for the local player. Both public Create overloads only index our roles
 * and enemy roles by RoleId, then share the private Create. That step pairs each result with both
 * roles and inserts bye entries where the player still has teams but no duel. It also lowers the
 * player's team count on each loss.
 */
using com.zenvovex.px.protocol.protobuf;
using System.Collections.Generic;

namespace DalneLio.Px
{
    public class GuildMatchResultTotalData
    {
        /// <summary>
        /// 宗门Pk数据
        /// </summary>
        public List<List<GuildMatchResultData>> GuildMatchResultList;
        /// <summary>
        /// 玩家的pk数据
        /// </summary>
        public List<List<GuildMatchResultData>> PlayerMatchResultList;
        public bool End;
        /// <summary>
        /// 玩家所在队伍是否获胜
        /// </summary>
        public bool IsWin;
        /// <summary>
        /// Teams the local player has left: it starts at their TeamNum, drops by one per lost duel,
        /// and drives IsPlayerEnd and IsPlayerWin.
        /// </summary>
        int _playerTeamNums;

        /// <summary>
        /// 玩家是否已经完成所有战斗
        /// </summary>
        public bool IsPlayerEnd { get { return End || _playerTeamNums == 0; } }
        /// <summary>
        /// 玩家是否已经完成所有战斗并胜利
        /// </summary>
        public bool IsPlayerWin { get { return _playerTeamNums > 0; } }
        /// <summary>
        /// 玩家是否参加
        /// </summary>
        public bool IsPlayerJoin;
        /// <summary>
        /// 胜利方剩余成员数
        /// </summary>
        public int LastMemberCount;
        /// <summary>
        /// 胜利方最多成员数
        /// </summary>
        public int TotalMemberCount;

        static GuildMatchResultTotalData Create(IList<GuildMatchRound> rounds, bool end,
            Dictionary<int, GuildMatchRoleData> ourRoleDic, Dictionary<int, GuildMatchRoleData> enemyRoleDic, int lastMemberCount)
        {
            var returnValue = new GuildMatchResultTotalData();
            // A non-participant starts with zero teams, so for them IsPlayerEnd is true and
            // IsPlayerWin is false from the start.
            returnValue.IsPlayerJoin = ourRoleDic.ContainsKey(SingletonBase<PlayerModel>.Instance.RoleId);
            returnValue._playerTeamNums = !returnValue.IsPlayerJoin ? 0 : ourRoleDic[SingletonBase<PlayerModel>.Instance.RoleId].TeamNum;

            returnValue.GuildMatchResultList = new List<List<GuildMatchResultData>>();
            var playerRoleData = !returnValue.IsPlayerJoin ? null : ourRoleDic[SingletonBase<PlayerModel>.Instance.RoleId];
            if (returnValue.IsPlayerJoin)
            {
                // PlayerMatchResultList stays null when the player did not join.
                returnValue.PlayerMatchResultList = new List<List<GuildMatchResultData>>();
            }

            returnValue.End = end;
            returnValue.LastMemberCount = lastMemberCount;
            returnValue.TotalMemberCount = ourRoleDic.Count;

            for (int i = 0; i < rounds.Count; i++)
            {
                returnValue.GuildMatchResultList.Add(new List<GuildMatchResultData>());
                var round = rounds[i];
                GuildMatchResultData playerResult = null;
                var isOurOffensive = false;
                for (int j = 0; j < round.ResultsCount; j++)
                {
                    var result = round.GetResults(j);
                    GuildMatchResultData resultData = null;
                    var ourRoleId = -1;
                    var enemyRoleId = -1;
                    // Whichever duel side is in our dictionary becomes our role. When we defended,
                    // the offense-win flag is inverted, so IsOffensiveWin always means our side
                    // won. A role id missing from the dictionary makes the indexer throw.
                    if (ourRoleDic.ContainsKey(result.OffRoleId))
                    {
                        ourRoleId = result.OffRoleId;
                        enemyRoleId = result.DefRoleId;
                        resultData = GuildMatchResultData.Create(result, ourRoleDic[ourRoleId], enemyRoleDic[enemyRoleId], result.OffWin, true);
                    }
                    else
                    {
                        ourRoleId = result.DefRoleId;
                        enemyRoleId = result.OffRoleId;

                        resultData = GuildMatchResultData.Create(result, ourRoleDic[ourRoleId], enemyRoleDic[enemyRoleId], !result.OffWin, false);
                    }
                    if (resultData.OurRole.IsMyself)
                    {
                        playerResult = resultData;
                    }
                    returnValue.GuildMatchResultList[i].Add(resultData);
                }
                // Player rounds are recorded only while teams remain. After the last team is lost,
                // later rounds add nothing, so the player list can be shorter than the round list.
                if (returnValue.IsPlayerJoin && returnValue._playerTeamNums > 0)
                {
                    returnValue.PlayerMatchResultList.Add(new List<GuildMatchResultData>());
                    if (playerResult == null)
                    {
                        // A round without the player's duel becomes a bye, added to both lists.
                        // The first round starts at 100 hp. A later bye carries the previous
                        // WinHpRemain if that round was won, otherwise 100; for example, a win at
                        // 37 hp followed by a bye gives a bye at 37.
                        if (i == 0)
                        {
                            playerResult = GuildMatchResultData.CreateByeResult(100, playerRoleData);
                        }
                        else
                        {
                            var lastRound = returnValue.PlayerMatchResultList[i - 1][0];
                            var hpRemain = lastRound.IsOffensiveWin ? lastRound.WinHpRemain : 100;
                            playerResult = GuildMatchResultData.CreateByeResult(hpRemain, playerRoleData);
                        }
                        returnValue.PlayerMatchResultList[i].Add(playerResult);
                        returnValue.GuildMatchResultList[i].Add(playerResult);
                    }
                    else
                    {
                        returnValue.PlayerMatchResultList[i].Add(playerResult);
                        // Only a real lost duel costs a team; byes never do.
                        if (!playerResult.IsOffensiveWin)
                        {
                            returnValue._playerTeamNums--;
                        }
                    }
                }
                // IsWin depends only on End and lastMemberCount, so it is true just for a finished
                // match where our side kept members.
                returnValue.IsWin = returnValue.End && (lastMemberCount > 0);
            }
            return returnValue;
        }

        public static GuildMatchResultTotalData Create(IList<GuildMatchRound> rounds, bool end, IList<GuildMatchRoleData> ourRole, IList<GuildMatchRoleData> enemyRole, int lastMemberCout)
        {
            // A duplicate RoleId in either list makes Dictionary.Add throw.
            var enemyRoleDic = new Dictionary<int, GuildMatchRoleData>();
            var ourRoleDic = new Dictionary<int, GuildMatchRoleData>();
            for (int i = 0; i < ourRole.Count; i++)
            {
                ourRoleDic.Add(ourRole[i].RoleId, ourRole[i]);
            }

            for (int i = 0; i < enemyRole.Count; i++)
            {
                enemyRoleDic.Add(enemyRole[i].RoleId, enemyRole[i]);
            }

            return Create(rounds, end, ourRoleDic, enemyRoleDic, lastMemberCout);
        }

        public static GuildMatchResultTotalData Create(IList<GuildMatchRound> rounds, bool end, IList<GuildMatchRole> ourRole, IList<GuildMatchRole> enemyRole, int lastMemberCout)
        {
            // Same indexing as above, but each raw role is converted first, which also marks the
            // local player.
            var enemyRoleDic = new Dictionary<int, GuildMatchRoleData>();
            var ourRoleDic = new Dictionary<int, GuildMatchRoleData>();
            for (int i = 0; i < enemyRole.Count; i++)
            {
                var role = enemyRole[i];
                enemyRoleDic.Add(role.RoleId, GuildMatchRoleData.Create(role));
            }
            for (int i = 0; i < ourRole.Count; i++)
            {
                var role = ourRole[i];
                ourRoleDic.Add(role.RoleId, GuildMatchRoleData.Create(role));
            }
            return Create(rounds, end, ourRoleDic, enemyRoleDic, lastMemberCout);

        }
    }
}
