/*
 * Holds a ranking entry's type and its two values, copying the first value list into a new list.
 */
namespace DalneLio.Px
{
	using System.Collections;
	using System.Collections.Generic;

	public class RankingListData
	{
		public com.garratia.trash.TORankingLists RankingType;
		public List<int> Value1;
		public int Value2;
		
		public RankingListData(com.garratia.trash.TORankingLists type, IList<int> v1, int v2)
		{
			RankingType = type;
			// A null list becomes a single 0, so Value1[0] can always be read.
			if (v1 == null)
			{
				Value1 = new List<int> { 0 };
			}
			else
			{
				Value1 = new List<int>(v1);
			}
			Value2 = v2;
		}
	}
}
