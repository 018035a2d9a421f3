/*
 * Holds an arena battle's outcome on top of the shared win flag: the player's rank before and
 * after, and whether the player attacked.
 */
namespace DalneLio.Px
{
    public class BattleResultArena : BattleResultBase
    {
        public bool IsPlayerOffensive;
        public int PlayerRank;
        public int PlayerNextRank;
        public BattleResultArena(int rank, int nextRank, bool isPlayerOffensive)
        {
            this.PlayerNextRank = nextRank;
            this.PlayerRank = rank;
            this.IsPlayerOffensive = isPlayerOffensive;
        }
    }
}
