/*
 * Wraps one arena battle record from the protocol message for display, copying the opponent
 * details and the result, and exposes the seconds elapsed since the battle.
 */
using System;
using com.zenvovex.px.protocol.protobuf;

namespace DalneLio.Px
{
    public class ArenaHistoryData
    {
        //时间在player的arenahistory
        private readonly long _happenTime;
        public string OpponentRoleId;
        public string OpponentName;
        public int OpponentHead;
        public bool PlayerWin;
        public int OpponentLevel;
        public int OpponentCombatRating;
        public bool PlayerOffensive;
        public int RankingDelta;
        public int PlayerOldRanking;
        public string VideoKey;

        public ArenaHistoryData(ArenaHistory ah)
        {
            _happenTime = ah.Time;
            OpponentRoleId = ah.OpponentId;
            OpponentCombatRating = ah.Rating;
            OpponentLevel = ah.Level;
            OpponentHead = ah.Head;
            OpponentName = ah.OpponentName;
            PlayerWin = ah.Win;
            PlayerOffensive = ah.Offensive;
            RankingDelta = ah.RankingDelta;
            // Stored one higher than the message value, so a wire ranking of 0 reads as 1.
            PlayerOldRanking = ah.Ranking + 1;
            VideoKey = ah.VideoKey;
        }

        public int Time
        {
            get
            {
                // _happenTime is in milliseconds, so it is divided by 1000 before being subtracted
                // from the current Unix seconds; e.g. 5000000 ms against a current stamp of 5060
                // gives 60, and a time in the future clamps to 0.
                return Math.Max(TimeUtility.GetUnixTimeStamp() - (int)(_happenTime / 1000L), 0);
            }
        }
    }

}
