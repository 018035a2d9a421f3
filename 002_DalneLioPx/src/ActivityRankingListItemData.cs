/*
 * Holds one row of an activity ranking: rank, score, role details and reward items. A row is built
 * either from explicit values or from a network ranking entry.
 */
namespace DalneLio.Px
{
	using System.Collections.Generic;
	using DalneLio.Px.Item;

	public class ActivityRankingListItemData
	{
		public int Ranking;
		public int Score;
		public RankingRoleData RoleData;
		public List<ItemModel> RewardDatas;

		public ActivityRankingListItemData(int ranking, int score, RankingRoleData rd, List<ItemModel> rewards)
		{
			this.Ranking = ranking;
            this.RoleData = rd;
			this.RewardDatas = rewards;
			this.Score = score;
		}
		
		/// <summary>
		/// The row is flagged as the local player's when the entry's RoleId equals the PlayerModel
		/// singleton's EncRoleId. The guild name comes from the entry.
		/// </summary>
		public ActivityRankingListItemData(int ranking, com.garratia.trash.TONewActivityRanking netData, List<ItemModel> rewards)
			: this(ranking, netData.Score, new RankingRoleData(netData.RoleId, netData.Name, netData.Guild, SingletonBase<PlayerModel>.Instance.EncRoleId == netData.RoleId), rewards)
		{
			
		}
	}
}
