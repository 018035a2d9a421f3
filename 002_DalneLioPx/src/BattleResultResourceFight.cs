/*
 * Holds a resource fight result: the target's id and maximum hp and whether the battle was direct,
 * set at construction, plus damage dealt, current hp and a final-hit flag.
 */
using com.zenvovex.px.protocol.protobuf;
using Google.ProtocolBuffers;

namespace DalneLio.Px
{
    public class BattleResultResourceFight : BattleResultBase
    {
        /// <summary>
        /// 己方造成伤害
        /// </summary>
        public int CurrentHurt;
        /// <summary>
        /// 未算入己方伤害被攻占时的当前血量
        /// </summary>
        public int BossCurrentHp;
        /// <summary>
        /// 该资源当前的最大血量
        /// </summary>
        public int BossMaxHp;
        /// <summary>
        /// 被攻击资源Id
        /// </summary>
        public int BossId;
        public bool IsFinalHit;
        public bool IsDirectBattle;
        
        /// <summary>
        /// CurrentHurt, BossCurrentHp and IsFinalHit are not set here and start at 0 and false.
        /// </summary>
        public BattleResultResourceFight(int bossMaxHp,  int bossId, bool isDirect)
        {
            BossId = bossId;
            BossMaxHp = bossMaxHp;
            IsDirectBattle = isDirect;
        }
    }
}
