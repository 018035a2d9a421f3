/*
 * Holds one arena opponent for display and sorting. The two shorter constructors map either an
 * opponent message or a rank entry onto the main constructor, which also looks up a hero model
 * from the head value. Instances sort by ranking, lowest first.
 */
using System;
using com.zenvovex.px.protocol.protobuf;

namespace DalneLio.Px
{
    public class ArenaOpponentData : IComparable<ArenaOpponentData>
    {
        public string UserId;
        public string Name;
        public int Head;
        public HeroModel FirstHeroModel;
        public int CombatRating;
        public int Ranking;
        public string GuildName;
        /// <summary>
        /// 用于对手窗口显示的对手序号，刷新不变
        /// </summary>
        public int IndexForOpponent;

        public ArenaOpponentData(int index, string name, int head, int combatRating, int ranking, string guildName,string id)
        {
            IndexForOpponent = index;
            Name = name;
            // The head value is made non-negative and then used as the hero id for FirstHeroModel,
            // so -12 and 12 both pick hero 12.
            Head = Math.Abs(head);
            FirstHeroModel = HeroManagerModel.Instance.GetHeroModelById(Head);
            CombatRating = combatRating;
            Ranking = ranking;
            GuildName = guildName;
            UserId = id;
        }

        public ArenaOpponentData(int index, ArenaOpponent ao)
            : this(index, ao.Rank.Name, ao.Rank.Head, ao.Rank.Rating, ao.Ranking + 1, ao.Rank.GuildName, ao.Rank.RoleId)
        {

        }

        public ArenaOpponentData(int index, int ranking, ArenaRank ar)
            : this(index, ar.Name, ar.Head, ar.Rating, ranking, ar.GuildName, ar.RoleId)
        {

        }

        public int CompareTo(ArenaOpponentData other)
        {
            // Returns the ranking difference, so rank 3 against rank 7 gives -4 and sorts first.
            return Ranking - other.Ranking;
        }
    }
}
