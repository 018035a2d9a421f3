/*
 * Records which guild holds a resource-fight store and when that holding expires.
 */
using System;


namespace DalneLio.Px
{
    public class ResourceFightDoneStatusData
    {
        public string GuildName;
        public bool IsMyGuildHas;
        public string ValidityDateInfo;

        public ResourceFightDoneStatusData(string guildName, bool isMyGuildHas)
        {
            IsMyGuildHas = isMyGuildHas;
            GuildName = guildName;

            // The expiry is midnight of today plus one day plus BattleStartSecondOfDay. For
            // example, a start second of 72000 gives the next day at 20:00, formatted to the
            // minute.
            DateTime tmp = TimeCenter.LocalNow;
            tmp = new DateTime(tmp.Year, TimeCenter.LocalNow.Month, TimeCenter.LocalNow.Day);
            tmp = tmp.AddDays(1).AddSeconds(SingletonBase<ActivityResourceFightModel>.Instance.BattleStartSecondOfDay);
            ValidityDateInfo = tmp.ToString("yyyy.MM.dd HH:mm");
        }
    }
}
