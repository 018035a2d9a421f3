// The dungeons, the mission board, the challenge tower, the legendary challenge and the training room (jobs 20-23, 29), played
// from Home in the shared boot; and the server's rules they rest on, asked by another role on its own connection.
using System.Linq;
using com.garratia.trash;
using DalneLio.Px;
using GameServer;
using Xunit;

namespace Px.Tests
{
    [Collection("Game")]
    public class DungeonJobTests
    {
        readonly GameFixture f;
        public DungeonJobTests(GameFixture fixture) { f = fixture; }

        static TOResults Refused(RoleConnection conn, TOCmds cmd, Google.ProtocolBuffers.IMessageLite req) => conn.Answer<TOErrorRes>(cmd, req).Error;

        [Fact]
        public void RulesRefuseWhatTheDayTheLevelAndTheProgressDoNotAllow()
        {
            Account other = f.NewRole("dgrule-" + f.Id, "Dr" + f.Id);
            using var conn = new RoleConnection(f, other);
            // Missions: a difficulty and a mission above the level, a sweep of what was never won.
            Assert.Equal(TOResults.NEED_LEVEL, Refused(conn, TOCmds.ACCEPT_MISSION, TOAcceptMissionReq.CreateBuilder().SetType(TOMissionTypes.GOLD_MISSION).SetDifficulty(1).Build()));
            Assert.Equal(TOResults.NEED_LEVEL, Refused(conn, TOCmds.ACCEPT_MISSION, TOAcceptMissionReq.CreateBuilder().SetType(TOMissionTypes.SHARD_MISSION).SetDifficulty(0).Build()));
            Assert.Equal(TOResults.FORBIDDEN, Refused(conn, TOCmds.SWEEP_MISSION, TOSweepMissionReq.CreateBuilder().SetType(TOMissionTypes.GOLD_MISSION).SetDifficulty(0).Build()));
            // The dungeon's acts below their level; the tower before it is unlocked; the legendary challenge's hard levels and other days.
            Assert.Equal(TOResults.NEED_LEVEL, Refused(conn, TOCmds.ACCEPT_DUNGEON, TOAcceptDungeonReq.CreateBuilder().SetDungeonId(0).SetAct(1).Build()));
            Assert.Equal(TOResults.FORBIDDEN, Refused(conn, TOCmds.CHALLENGE_BOSS, TOChallengeBossReq.CreateBuilder().SetStar(1).SetDate(0).Build()));
            TOLegendChallengeData legend;
            lock (f.State.Sync) legend = other.Role.LegendChallengeData;
            Assert.Equal(TOResults.DATA_ERROR, Refused(conn, TOCmds.LEGEND_CHALLENGE, TOLegendChallengeReq.CreateBuilder().SetDungeon(legend.Dungeon + 1).SetIndex(0).Build()));
            Assert.Equal(TOResults.NEED_LEVEL, Refused(conn, TOCmds.LEGEND_CHALLENGE, TOLegendChallengeReq.CreateBuilder().SetDungeon(legend.Dungeon).SetIndex(0).Build()));
        }
    }
}
