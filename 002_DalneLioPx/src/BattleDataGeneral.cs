/*
 * Extends the battle header with an id, a battle type, a team and mission details. Both
 * constructors put the local player's nickname and head on the offensive side and mark the player
 * as offensive, so the opponent always fills the defense fields.
 */
using com.zenvovex.px.protocol.protobuf;
namespace DalneLio.Px
{
    public class BattleDataGeneral : BattleDataBase
    {
        public int Id;
        public MissionTypes MissionType;
        public int Diffculty;
        public BattleTypes BattleType;
        public TeamModel Team;
        public bool IsNewStoryLevel;

        /// <summary>
        /// MissionType and Diffculty are left at their defaults. Only the mission constructor below
        /// sets them.
        /// </summary>
        public BattleDataGeneral(int battleId, int battleScenStyle, TeamModel team, BattleTypes battleType, string defenseName, int defenseHead, bool isNewStoryLevel = false)
            : base(battleScenStyle, PlayerModel.Instance.NickName, defenseName, PlayerModel.Instance.Head, defenseHead, true)
        {
            this.Team = team;
            this.Id = battleId;
            this.BattleType = battleType;
            this.IsNewStoryLevel = isNewStoryLevel;
        }

        //for mission
        public BattleDataGeneral(MissionModel mission, int diffculty)
            : base(0, PlayerModel.Instance.NickName, TemplateCenter.Instance.CharacterTemplateDic[mission.Boss.Id].Name, PlayerModel.Instance.Head, mission.Boss.Id, true)
        {
            // The base call takes the defense name from CharacterTemplateDic and the defense head
            // from the boss id, with scene style 0. A boss id missing from that dictionary throws
            // before this body runs. Id is fixed at -1.
            this.Id = -1;
            this.BattleType = BattleTypes.Mission;
            this.MissionType = mission.MissionType;
            this.Diffculty = diffculty;
            this.Team = mission.TeamModel;
        }
    }
}
