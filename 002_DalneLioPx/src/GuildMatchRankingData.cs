/*
 * Holds the guild and role ranking lists for guild matches, shaped so that indexes 0 to 3 always
 * exist.
 */
using System.Collections.Generic;
using com.zenvovex.px.protocol.protobuf;

namespace DalneLio.Px
{
	public class GuildMatchRankingData
	{
		public List<GuildMatchGuildRanking> GuildRankingList;
		public List<GuildMatchRoleRanking> RoleRankingList;

        public static GuildMatchRankingData Create(com.garratia.trash.TOGuildMatchRankingList netData)
        {
            var returnValue = new GuildMatchRankingData();
            returnValue.GuildRankingList = new List<GuildMatchGuildRanking>(netData.GuildListList);
            returnValue.RoleRankingList = new List<GuildMatchRoleRanking>(netData.RoleListList);

            // Pads each copied list with nulls up to four entries, so two guilds become [g1, g2,
            // null, null]. Longer lists are kept whole, and callers must handle the null slots.
            for (int i = 0; i < 4; i++)
            {
                if (i >= returnValue.GuildRankingList.Count)
                {
                    returnValue.GuildRankingList.Add(null);
                }
                if (i >= returnValue.RoleRankingList.Count)
                {
                    returnValue.RoleRankingList.Add(null);
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Gives the same four-slot shape with every entry null.
        /// </summary>
        public static GuildMatchRankingData CreateEmpty()
        {
            var returnValue = new GuildMatchRankingData();

            returnValue.GuildRankingList = new List<GuildMatchGuildRanking>();
            returnValue.RoleRankingList = new List<GuildMatchRoleRanking>();

            for (int i = 0; i < 4; i++)
            {
                returnValue.GuildRankingList.Add(null);
                returnValue.RoleRankingList.Add(null);
            }

            return returnValue;
        }
	}
}
