/*
 * Builds ranking rows through factory methods that choose a subclass by ranking type. Rows from
 * network entries and rows from separate values take the same path.
 */
namespace DalneLio.Px
{
	using System.Collections;
	using System.Collections.Generic;

	public class RankingListItemData
	{
		public int Ranking;
		public RankingRoleData RoleData;
		public RankingListData ListData;
		
		/// <summary>
		/// Protected so rows are created through Create. The guild name is left empty for these
		/// rows.
		/// </summary>
		protected RankingListItemData(com.garratia.trash.TORankingLists rankingType, string name, IList<int> value1, int value2, int ranking, bool isPlayer, string roleId)
		{
			RoleData = new RankingRoleData(roleId, name, string.Empty, isPlayer);
			ListData = new RankingListData(rankingType, value1, value2);
			Ranking = ranking;
		}
		
		public static RankingListItemData Create(com.garratia.trash.TORankingLists rankingType, string name, IList<int> value1, int value2, int ranking, bool isPlayer, string roleId)
		{
			var temp = new RankingListItemData(rankingType, name, value1, value2, ranking, isPlayer, roleId);
			// Hero-rating rows are rebuilt as HeroRankingListItemData, which copies temp's fields
			// and decodes the hero from them. Every other type returns the base row unchanged.
			switch (rankingType) {
				case com.garratia.trash.TORankingLists.HERO_RATING_RANKING:
					return new HeroRankingListItemData(temp);
			}
			return temp;
		}
		
		public static RankingListItemData Create(com.garratia.trash.TORankingLists rankingType, com.garratia.trash.TORanking netData, int ranking, bool isPlayer, string rankindId)
		{
			// Unpacks a network entry's name and values; the last argument becomes the role id.
			return Create(rankingType, netData.Name, netData.V1List, netData.V2, ranking, isPlayer, rankindId);
		}
	}
}
