// The hero rules the jobs rest on that must outlast a restart.
using com.garratia.trash;
using GameServer;
using Google.ProtocolBuffers;
using Xunit;

namespace Px.Tests
{
    public class HeroRuleTests
    {
        // A hero picked into the team takes the first empty battle position, as the client's team does, so the login's team
        // (rebuilt from the team, then placed by the positions) still holds it after a restart.
        [Fact]
        public void HeroPickedIntoTheTeamKeepsItsBattlePositionAcrossARestart()
        {
            using var w = new RuleWorld();
            Account a = w.State.Create("kh", "Kh");
            a.Role = a.Role.ToBuilder().SetHeros(a.Role.Heros.ToBuilder().AddHeros(w.State.NewHero(2, 1))).Build();
            w.Ask<IMessageLite>(a, TOTeamSelectReq.CreateBuilder().SetPosition(1).SetHeroId(2).Build());
            a = w.Restart(a);
            Assert.Equal(new[] { 1, 2, -1, -1, -1, -1 }, w.Login(a).Heros.TeamPosList);
        }
    }
}
