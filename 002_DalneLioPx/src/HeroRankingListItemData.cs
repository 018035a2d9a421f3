/*
 * Extends a ranking row with a HeroModel rebuilt from the row's Value1 list, for hero-rating
 * rankings.
 */
namespace DalneLio.Px
{
	public class HeroRankingListItemData : RankingListItemData
	{
		public HeroModel Hero;
		
		public HeroRankingListItemData(RankingListItemData h)
			: base(h.ListData.RankingType, h.RoleData.RoleName, h.ListData.Value1, h.ListData.Value2, h.Ranking, h.RoleData.IsPlayer, h.RoleData.RoleId)
		{
			HeroModelConvert();
		}

		/// <summary>
		/// Reads Value1 by position: index 0 is the hero id, and indices 1 to 3 are star count,
		/// quality count and level, so the list needs at least four entries.
		/// </summary>
		public void HeroModelConvert()
		{
			Hero = new HeroModel(ListData.Value1[0]);
			Hero.HeroData = new HeroData(Hero.Id)
			{
				StarCount = ListData.Value1[1],
				QualityCount = ListData.Value1[2],
				Level = ListData.Value1[3],
			};
		}
	}
}
