/*
 * Holds a guild match result: the offensive and defensive Bage values, set once at construction.
 */
using com.zenvovex.px.protocol.protobuf;
using Google.ProtocolBuffers;

namespace DalneLio.Px
{
    public class BattleResultGuildMatch : BattleResultBase
	{
        public int OffensiveBage;
        public int DefenseBage;
        public BattleResultGuildMatch(int offBage,int defBage)
        {
            OffensiveBage = offBage;
            DefenseBage = defBage;
        }

	}
}
