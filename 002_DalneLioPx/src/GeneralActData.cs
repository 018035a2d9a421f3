/*
 * Abstract base for a playable entry that records stars, play count, pass and reward state. It is
 * unlocked only when every entry in PreActDatas has Passed set. Subclasses define
 * MaxPlayAbleTimes.
 */
using System.Collections.Generic;


namespace DalneLio.Px
{
	public abstract class GeneralActData
	{
		public List<GeneralActData> PreActDatas = new List<GeneralActData>();
		public int SectionId { get; set; }
		public int Id { get; set; }
		public bool[] Star { get; set; }
		public int Times { get; set; }
		public bool GotReward { get; set; }
		public abstract int MaxPlayAbleTimes { get; }

		/// <summary>
		/// 是否解锁
		/// </summary>
		public virtual bool Unlock
		{
			get
			{
				// An empty prerequisite list means unlocked. The loop stops at the first
				// prerequisite that is not passed.
				var unlock = true;
				for (var j = 0; j < PreActDatas.Count; j++)
				{
					if (!PreActDatas[j].Passed)
					{
						unlock = false;
						break;
					}
				}
				return unlock;
			}
		}

		public bool Passed { get; set; }

		public int GetStarSum()
		{
			var starSum = 0;
			// Counts the true entries, so {true, false, true} gives 2. Star must be set first, or
			// the loop throws NullReferenceException.
			for (var s = 0; s < Star.Length; s++)
				if (Star[s])
					starSum++;
			return starSum;
		}
	}

}
