/*
 * Carries the shared header of a battle: scene style, each side's name and head value, a winner
 * flag and the player's side. The constructor only stores its arguments and does no checks.
 */
using com.zenvovex.px.protocol.protobuf;
namespace DalneLio.Px
{
    public class BattleDataBase
    {
        public int SceneStyle;
        public string DefenseName;
        public string OffensiveName;
        public int DefenseHead;
        public int OffensiveHead;
        public bool OffensiveWin;
        public Done NetDataForDone;

        public bool IsPlayerOffensive;

        /// <summary>
        /// Arguments come in offensive-first order, while the fields are declared defense-first.
        /// isPlayerOffensive defaults to true.
        /// </summary>
        public BattleDataBase(int scenseStyle, string offensiveName, string defenseName, int offensiveHead, int defenseHead, bool isPlayerOffensive = true)
        {
            this.SceneStyle = scenseStyle;
            this.OffensiveName = offensiveName;
            this.DefenseName = defenseName;
            this.OffensiveHead = offensiveHead;
            this.DefenseHead = defenseHead;
            this.IsPlayerOffensive = isPlayerOffensive;
        }
    }
}
