/*
 * Summarises a guild for listings. Create fills it from a GuildSummary message, and a GuildDetail
 * message later adds the announcement and member count. The private constructor leaves Create as
 * the way to build one.
 */
using com.zenvovex.px.protocol.protobuf;

namespace DalneLio.Px
{
    public class GuildSummaryData
    {
        public int GuildRanking;
        public int GuildId;
        public int Badge;
        public string Name;
        public int Level;
        public string Leader;
        public int ReqLevel;
        public bool NeedApprove;
        public bool Applied;
        public int MembersCount;
        public int TimeStamp;
        public int Rating;
        public string Announcement;
        private GuildSummaryData()
        {
        }

        /// <summary>
        /// A guild without approval can be joined directly. Otherwise the state shows whether this
        /// player has already applied.
        /// </summary>
        public PlayerGuildCanActionState ApplyState
        {
            get
            {
                if (NeedApprove)
                {
                    if (Applied)
                    {
                        return PlayerGuildCanActionState.Applied;
                    }
                    return PlayerGuildCanActionState.Apply;
                }
                return PlayerGuildCanActionState.Add;
            }
        }

        /// <summary>
        /// The member cap is the first value of the guild-level research template for this guild's
        /// Level, so Level must be at least 1.
        /// </summary>
        public int MaxMembersCount { get { return SingletonBase<TemplateCenter>.Instance.GuildResearchListDic[GuildResearchTypes.GUILD_LEVEL][Level - 1].Values[0]; } }

        public static GuildSummaryData Create(GuildSummary netData, int ranking, int timeStamp)
        {
            var ret = new GuildSummaryData();
            ret.RefreshDataByNetData(netData, ranking, timeStamp);
            return ret;
        }

        public void RefreshDataByNetData(GuildSummary netData, int ranking, int timeStamp)
        {
            GuildId = netData.GuildId;
            // The ranking passed in is zero-based; for example, 0 is stored as rank 1.
            GuildRanking = ranking + 1;
            Badge = netData.Badge;
            Name = netData.Name;
            Level = netData.Level;
            Leader = netData.Leader;
            ReqLevel = netData.JoinLevel;
            NeedApprove = netData.NeedApprove;
            // Applied is true only when the message carries the field and its value is true.
            Applied = netData.HasApplied && netData.Applied;
            TimeStamp = timeStamp;
            Rating = netData.Rating;
        }

        public void RefreshDataByNetData(GuildDetail netData)
        {
            Announcement = netData.Announcement;
            MembersCount = netData.Members;
        }
    }
}
