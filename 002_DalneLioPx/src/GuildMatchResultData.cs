/*
 * Describes one duel of a guild match from our side: our role, the enemy role, whether our side
 * won, the winner's remaining hp and the replay key. Create copies these from a server result,
 * while CreateByeResult builds an unopposed win.
 */
using com.zenvovex.px.protocol.protobuf;
using UnityEngine;

namespace DalneLio.Px
{
    /// <summary>
    /// 单次pk结果
    /// </summary>
    public class GuildMatchResultData
    {
        public GuildMatchRoleData OurRole;
        public GuildMatchRoleData EnemyRole;
        /// <summary>
        /// 我方是否获胜
        /// </summary>
        public bool IsOffensiveWin;
        /// <summary>
        /// 获胜者剩余血量
        /// </summary>
        public int WinHpRemain;
        /// <summary>
        /// 视频key
        /// </summary>
        public string VideonKey;
        /// <summary>
        /// 还在第几轮
        /// </summary>
        public int RoundIndex;
        /// <summary>
        /// 是否是我方先攻
        /// </summary>
        public bool IsOurOffensive;

        /// <summary>
        /// The caller passes isWin and isOurOffensive already turned to our perspective. RoundIndex
        /// is not set here, so it stays 0 unless a caller assigns it.
        /// </summary>
        public static GuildMatchResultData Create(GuildMatchResult result, GuildMatchRoleData our, GuildMatchRoleData enemy, bool isWin, bool isOurOffensive)
        {
            var returnValue = new GuildMatchResultData();
            returnValue.OurRole = our;
            returnValue.EnemyRole = enemy;
            returnValue.IsOffensiveWin = isWin;
            returnValue.WinHpRemain = result.HpRemain;
            returnValue.VideonKey = result.VideoKey;
            returnValue.IsOurOffensive = isOurOffensive;
            return returnValue;
        }

        /// <summary>
        /// A bye has no enemy and no video, counts as our win and carries the given hp;
        /// IsOurOffensive stays false.
        /// </summary>
        public static GuildMatchResultData CreateByeResult(int hpRemain, GuildMatchRoleData ourRole)
        {
            var returnValue = new GuildMatchResultData();
            returnValue.OurRole = ourRole;
            returnValue.EnemyRole = null;
            returnValue.IsOffensiveWin = true;
            returnValue.WinHpRemain = hpRemain;
            returnValue.VideonKey = null;
            return returnValue;
        }

        public override string ToString()
        {
            // When either role is missing, as in a bye, the short form is returned.
            if (OurRole == null || EnemyRole == null)
            {
                return "Some Null" + RoundIndex;
            }
            return "我方名" + OurRole.Name + "，敌方名" + EnemyRole.Name + "，我方是否获胜：" + IsOffensiveWin + "当前轮次" + RoundIndex;
        }
    }
}
