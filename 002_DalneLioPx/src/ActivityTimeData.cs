/*
 * Keeps an activity's formatted time range and its end timestamp. Countdown is worked out on each
 * read from TimeCenter's current time to the end date, converted from a Unix timestamp to local
 * time.
 */
using com.zenvovex.px.protocol.protobuf;


namespace DalneLio.Px
{
    public class ActivityTimeData
    {
        public string TimeInfo;
        readonly int _endDate;
        /// <summary>
        /// Reuses the start and end dates from the server config.
        /// </summary>
        public ActivityTimeData(NewActivityConfig config) : this(config.StartDate, config.EndDate)
        {
        }

        public ActivityTimeData(int starDate, int endDate)
        {
            _endDate = endDate;
            TimeInfo = TimeUtility.GetTimeInfo(starDate, endDate);
        }

        public int Countdown
        {
            get
            {
                return TimeUtility.GetCountDown(SingletonBase<TimeCenter>.Instance.CurrentDateTime, TimeUtility.UnixTimeStampToLocalDateTime(_endDate));
            }
        }
    }
}
