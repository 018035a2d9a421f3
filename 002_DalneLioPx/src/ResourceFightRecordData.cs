/*
 * Holds one guild's result row in a resource fight. Ordering uses a separate real health progress
 * value, not the displayed Progress.
 */
using System;

namespace DalneLio.Px
{
    public class ResourceFightRecordData : IComparable<ResourceFightRecordData>
    {
        public int Ranking;
        public string GuildName;
        public int Progress;
        public string FinalHitPlayer;
        public string DateInfo;
        int _realHpProgress;

        public ResourceFightRecordData(string guildName, int progress, int realHpProgress, string dateInfo)
        {
            GuildName = guildName;
            Progress = progress;
            _realHpProgress = realHpProgress;
            DateInfo = dateInfo;
        }

        /// <summary>
        /// Sorts descending by _realHpProgress: 80 against 50 gives -30, so 80 comes first.
        /// </summary>
        public int CompareTo(ResourceFightRecordData other)
        {
            return -(_realHpProgress - other._realHpProgress);
        }
    }
}
