/*
 * Turns a guild match result message into client data. A points match gives a single result set. A
 * knockout match becomes a seven-slot bracket: guild slots 0–1 and 2–3 are the two semifinals, 4
 * and 5 hold their winners, and 6 holds the champion. MatchTotalResultArray holds the left
 * semifinal, right semifinal and final at 0, 1 and 2. Create alternates between attaching a match
 * result and calling RefreshKoGuildIndex, because a later match reads guild slots that only the
 * previous refresh fills.
 */
using com.zenvovex.px.protocol.protobuf;
using UnityEngine;

namespace DalneLio.Px
{
    /// <summary>
    /// Pk赛相关数据
    /// </summary>
    public class GuildMatchData
    {
        /// <summary>
        /// 赛事类型
        /// </summary>
        public GuildMatchTypes Type;
        /// <summary>
        /// 倒计时
        /// </summary>
        public int CountDown
        {
            get
            {
                // Each read charges all the time since the previous read against the remainder and
                // then restamps. With 60 left and 5 elapsed it returns 55. If more than the
                // remainder has elapsed, it returns 0 and leaves both fields unchanged.
                var currentTime = TimeUtility.GetRealStartUpTime();
                var elapseTimeInSec = (int)(currentTime - _leastGetCountDownTime);

                if (elapseTimeInSec > _lastTime)
                {
                    return 0;
                }
                _lastTime -= elapseTimeInSec;
                _leastGetCountDownTime = TimeUtility.GetRealStartUpTime();
                return _lastTime;
            }
        }
        /// <summary>
        /// Pk赛全体结果
        /// </summary>
        public GuildMatchResultTotalData[] MatchTotalResultArray;
        /// <summary>
        /// 战队信息数组
        /// </summary>
        public GuildMatchGuildInfo[] GuildInfoArray = new GuildMatchGuildInfo[7];
        private int _lastTime;
        private long _leastGetCountDownTime;
        /// <summary>
        /// pk赛是否结束
        /// </summary>
        public bool IsEnd;

        public static GuildMatchData Create(GuildMatchResults netData, int countDown)
        {
            Debug.Log(netData.ToString());
            // The three result slots follow the knockout layout; a points match uses only slot 0.
            var returnValue = new GuildMatchData
            {
                MatchTotalResultArray = new GuildMatchResultTotalData[3],
                _lastTime = countDown,
                _leastGetCountDownTime = TimeUtility.GetRealStartUpTime(),
                Type = netData.Type
            };
            switch (netData.Type)
            {
                case GuildMatchTypes.POINTS_MATCH:
                    {
                        var pointsGuildMatchResults = netData.GetExtension(PointsGuildMatchResults.Results);
                        // A points match has no bracket: slot 0 takes our roles and the opponent
                        // roles as its two sides, and IsEnd copies its End flag.
                        returnValue.MatchTotalResultArray[0] = GuildMatchResultTotalData.Create(pointsGuildMatchResults.RoundsList
                            , pointsGuildMatchResults.End
                            , pointsGuildMatchResults.RolesList
                            , pointsGuildMatchResults.OppRolesList
                            , pointsGuildMatchResults.RemainRoles);
                        returnValue.IsEnd = pointsGuildMatchResults.End;
                    }
                    break;
                case GuildMatchTypes.KO_MATCH:
                    {
                        var kgmrs = netData.GetExtension(KoGuildMatchResults.Results);
                        // Two guilds go to slots 0 and 2, leaving 1 and 3 empty, so each semifinal
                        // has one entrant and passes it to slot 4 or 5 as a bye. With three guilds
                        // only slot 3 stays empty, and guild 2 advances the same way.
                        if (kgmrs.GuildsCount == 2)
                        {
                            returnValue.GuildInfoArray[0] = GuildMatchGuildInfo.Create(kgmrs.GetGuilds(0));
                            returnValue.GuildInfoArray[2] = GuildMatchGuildInfo.Create(kgmrs.GetGuilds(1));
                        }
                        else
                        {
                            for (int i = 0; i < kgmrs.GuildsCount; i++)
                            {
                                returnValue.GuildInfoArray[i] = GuildMatchGuildInfo.Create(kgmrs.GetGuilds(i));
                            }
                        }
                        // This first refresh settles those byes before any match is attached, so a
                        // final attached next finds its entrants in slots 4 and 5.
                        returnValue.RefreshKoGuildIndex();
                        switch (kgmrs.MatchesCount)
                        {
                            case 0:
                                returnValue.IsEnd = true;
                                break;
                            case 1:
                                {
                                    var kgm = kgmrs.GetMatches(0);
                                    // A single match is the open left semifinal when three guilds
                                    // play, or the final itself when two do; any other count sets
                                    // nothing.
                                    if (kgmrs.GuildsCount == 3)
                                    {
                                        returnValue.SetMatchTotalResultArrayByIndex(KoMatchIndex.SemiFinalLeft, kgm);
                                    }
                                    else if (kgmrs.GuildsCount == 2)
                                    {
                                        returnValue.SetMatchTotalResultArrayByIndex(KoMatchIndex.Final, kgm);
                                    }
                                    else
                                    {
                                        Debug.LogError("Wrong NetData With GuildsCount");
                                    }
                                    returnValue.RefreshKoGuildIndex();
                                }
                                break;
                            case 2:
                                {
                                    var kgm1 = kgmrs.GetMatches(0);
                                    var kgm2 = kgmrs.GetMatches(1);
                                    // With three guilds, the first match is the left semifinal and
                                    // the second is the final; with four guilds, they are the two
                                    // semifinals. Other guild counts leave every result unset.
                                    if (kgmrs.GuildsCount == 3)
                                    {
                                        returnValue.SetMatchTotalResultArrayByIndex(KoMatchIndex.SemiFinalLeft, kgm1);
                                        returnValue.RefreshKoGuildIndex();

                                        returnValue.SetMatchTotalResultArrayByIndex(KoMatchIndex.Final, kgm2);
                                        returnValue.RefreshKoGuildIndex();
                                    }

                                    else if (kgmrs.GuildsCount == 4)
                                    {
                                        for (int i = 0; i < 2; i++)
                                        {
                                            returnValue.SetMatchTotalResultArrayByIndex((KoMatchIndex)i, kgmrs.GetMatches(i));
                                            returnValue.RefreshKoGuildIndex();
                                        }
                                    }
                                }
                                break;
                            case 3:
                                // Three matches map in order to result slots 0, 1 and 2, with a
                                // refresh after each so the final reads the winners the semifinals
                                // produce.
                                for (int i = 0; i < 3; i++)
                                {
                                    returnValue.SetMatchTotalResultArrayByIndex((KoMatchIndex)(i), kgmrs.GetMatches(i));
                                    returnValue.RefreshKoGuildIndex();
                                }
                                break;
                            default:
                                break;
                        }
                        // Once a final result exists, IsEnd follows its End flag; otherwise it
                        // keeps the value set above.
                        if (returnValue.MatchTotalResultArray[2] != null)
                        {
                            returnValue.IsEnd = returnValue.MatchTotalResultArray[2].End;
                        }
                    }
                    break;
                default:
                    break;
            }

            return returnValue;
        }

        /// <summary>
        /// Fills slot 4 from the left semifinal and slot 5 from the right. Only when both sides
        /// resolve does it fill champion slot 6 from the final.
        /// </summary>
        private void RefreshKoGuildIndex()
        {
            var isLeftParse = MatchNodeRefresh(out GuildInfoArray[4]
                , GuildInfoArray[0]
                , GuildInfoArray[1]
                , MatchTotalResultArray[0]);
            var isRightParse = MatchNodeRefresh(out GuildInfoArray[5]
                , GuildInfoArray[2]
                , GuildInfoArray[3]
                , MatchTotalResultArray[1]);
            if (isRightParse && isLeftParse)
            {
                MatchNodeRefresh(out GuildInfoArray[6]
                , GuildInfoArray[4]
                , GuildInfoArray[5]
                , MatchTotalResultArray[2]);
            }
        }

        /// <summary>
        /// An empty left side counts as resolved with no winner, and a missing right side passes
        /// left through as a bye. A finished result picks left when IsWin is true, because the left
        /// guild's members are passed as our roles. An unfinished or absent result returns false.
        /// </summary>
        private bool MatchNodeRefresh(out GuildMatchGuildInfo winner, GuildMatchGuildInfo left, GuildMatchGuildInfo right, GuildMatchResultTotalData choice)
        {
            if (left == null)
            {
                winner = null;
                return true;
            }
            if (right == null)
            {
                winner = left;
                return true;
            }
            if (choice != null && choice.End)
            {
                winner = !choice.IsWin ? right : left;
                return true;
            }
            winner = null;
            return false;
        }

        /// <summary>
        /// The two guild slots come from index*2 and index*2+1: index 1 reads slots 2 and 3, and
        /// index 2 reads slots 4 and 5. ARemainRoles becomes the result's remaining member count.
        /// </summary>
        private void SetMatchTotalResultArrayByIndex(KoMatchIndex index, KoGuildMatch kgm)
        {
            var matchIndex = (int)index;
            var left = matchIndex * 2;
            var right = matchIndex * 2 + 1;
            var lastTeamNum = -1;
            lastTeamNum = kgm.ARemainRoles;
            Debug.LogError("Index + left + right" + (int)index + " " + left + " " + right + " " + GuildInfoArray.Length);
            MatchTotalResultArray[matchIndex] = GuildMatchResultTotalData.Create(kgm.RoundsList, kgm.End,
                GuildInfoArray[left].Members, GuildInfoArray[right].Members, lastTeamNum);
        }
    }
}
