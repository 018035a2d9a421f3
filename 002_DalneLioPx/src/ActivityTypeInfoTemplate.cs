/*
 * Loads activity type rows from a config table into a dictionary keyed by CategoryId, then TypeId,
 * and works out each activity's open window in days since 1970-01-01. The time-dependent state is
 * computed lazily. Each guarded property calls JudgeInit, which runs Init once TimeCenter reports
 * AlreadyInit. Until then they log an error and return a fallback of -1, 0, false or an empty
 * string. Init turns relative day offsets into absolute days, then derives the end of the "new"
 * period, the open flag and a display string. CompareTo sorts by OrderIndex, then TypeId.
 */
namespace DalneLio.Px
{
    using DalneLio;
    using DalneLio.ConfigFileManager;
    using System;
    using System.Collections.Generic;

    public class ActivityTypeInfoTemplate : IComparable<ActivityTypeInfoTemplate>
    {
        /// <summary>
        /// When true, the open and close values in the config are already absolute day numbers;
        /// when false they are offsets added to TimeCenter.ServerDate.
        /// </summary>
        private bool _isAbsDate;
        /// <summary>
        /// Set at the start of Init so the conversion runs only once per instance.
        /// </summary>
        private bool _isDataInit;
        /// <summary>
        /// Holds the raw config offset until Init, then the absolute day at which the "new" period
        /// ends, or 0 when there is none.
        /// </summary>
        private int _newTime;
        /// <summary>
        /// Raw config open day; a negative value means unset and becomes -1 after Init.
        /// </summary>
        private int _openDate;
        private int _closeDate;
        private int _absOpenDate;
        private int _absCloseDate;
        private bool _isOpen;
        /// <summary>
        /// Month/day range built by Init, or empty when the activity is closed or has no close day.
        /// </summary>
        private string _timeInfo;
        private const string JsonKeyTypeId = "typeId";
        private const string JsonKeyCategoryId = "categoryId";
        private const string JsonKeyName = "name";
        public int TypeId;
        public int CategoryId;
        public string Name;
        public int PrefabId;
        public string[] TextInfos;
        public string[] PicPaths;
        public RedDotTypes RedDotType;
        public int OrderIndex;

        public int AbsCloseDate
        {
            get
            {
                if (this.JudgeInit())
                {
                    return this._absCloseDate;
                }
                Debug.LogError("Not Init TimeCenter");
                return -1;
            }
        }

        public int AbsOpenDate
        {
            get
            {
                if (this.JudgeInit())
                {
                    return this._absOpenDate;
                }
                Debug.LogError("Not Init TimeCenter");
                return -1;
            }
        }

        /// <summary>
        /// Seconds left until midnight of the close day, measured against the current server time.
        /// </summary>
        public int CountDown
        {
            get
            {
                if (this.JudgeInit())
                {
                    DateTime time = new DateTime(1970, 1, 1).AddDays(this._absCloseDate);
                    // Current server moment: EpochDate whole days plus TimeOfServerDay seconds.
                    // Example: close day 19000, EpochDate 18999 and TimeOfServerDay 3600 give
                    // 86400 - 3600 = 82800.
                    DateTime time2 = new DateTime(1970, 1, 1).AddDays(SingletonBase<TimeCenter>.Instance.EpochDate).AddSeconds(SingletonBase<TimeCenter>.Instance.TimeOfServerDay);
                    return (int) (time - time2).TotalSeconds;
                }
                Debug.LogError("Not Init TimeCenter");
                return 0;
            }
        }

        /// <summary>
        /// Does not call JudgeInit, so before Init this compares the raw config offset rather than
        /// an absolute day. Afterwards it is true while the "new" end day is later than EpochDate.
        /// </summary>
        public bool IsNew =>
            ((this._newTime > 0) && ((this._newTime - SingletonBase<TimeCenter>.Instance.EpochDate) > 0));

        public bool IsOpen
        {
            get
            {
                if (this.JudgeInit())
                {
                    return this._isOpen;
                }
                Debug.LogError("Not Init TimeCenter");
                return false;
            }
        }

        public string TimeInfo
        {
            get
            {
                if (this.JudgeInit())
                {
                    return this._timeInfo;
                }
                Debug.LogError("Not Init TimeCenter");
                return string.Empty;
            }
        }

        /// <summary>
        /// Orders by OrderIndex ascending and breaks ties by TypeId. The result is the difference,
        /// so only its sign matters.
        /// </summary>
        public int CompareTo(ActivityTypeInfoTemplate other)
        {
            if (this.OrderIndex != other.OrderIndex)
            {
                return (this.OrderIndex - other.OrderIndex);
            }
            return (this.TypeId - other.TypeId);
        }

        /// <summary>
        /// Text and picture ids are looked up in TemplateCenter's ActivityTextTemplateDic and
        /// ActivityPictureTemplateDic, so those must be loaded first, or the indexer throws
        /// KeyNotFoundException. A repeated TypeId within one category throws from Dictionary.Add.
        /// The prefab column is read as a string and int.Parse'd.
        /// </summary>
        public static void InitActivityTypeInfoTemplateDic(out Dictionary<int, Dictionary<int, ActivityTypeInfoTemplate>> ActivityTypeInfoTemplateDic, ConfigFile configFile)
        {
            ActivityTypeInfoTemplateDic = new Dictionary<int, Dictionary<int, ActivityTypeInfoTemplate>>();
            for (int i = 0; i < configFile.GetRowCount(); i++)
            {
                ActivityTypeInfoTemplate item = new ActivityTypeInfoTemplate();
                item.TypeId = configFile.GetValue<int>(i, "typeId");
                item.CategoryId = configFile.GetValue<int>(i, "categoryId");
                item.Name = configFile.GetLocalizedString(i, "name");
                item.PrefabId = int.Parse(configFile.GetValue<string>(i, "prefab"));
                item._openDate = configFile.GetValue<int>(i, "open");
                item._newTime = configFile.GetValue<int>(i, "newTime");
                item._closeDate = configFile.GetValue<int>(i, "close");
                int[] valueObjects = configFile.GetValue<int[]>(i, "text");
                // A missing text column leaves TextInfos null rather than empty, and the same
                // holds for PicPaths below.
                if (valueObjects != null)
                {
                    item.TextInfos = new string[valueObjects.Length];
                    for (int j = 0; j < item.TextInfos.Length; j++)
                    {
                        item.TextInfos[j] = SingletonBase<TemplateCenter>.Instance.ActivityTextTemplateDic[valueObjects[j]].Resource;
                    }
                }
                valueObjects = configFile.GetValue<int[]>(i, "picture");
                if (valueObjects != null)
                {
                    item.PicPaths = new string[valueObjects.Length];
                    for (int k = 0; k < item.PicPaths.Length; k++)
                    {
                        item.PicPaths[k] = SingletonBase<TemplateCenter>.Instance.ActivityPictureTemplateDic[valueObjects[k]].Resource;
                    }
                }
                item._isAbsDate = configFile.GetValue<bool>(i, "abs");
                item.RedDotType = configFile.GetValue<RedDotTypes>(i, "redDotType");
                item.OrderIndex = configFile.GetValue<int>(i, "orderIndex");
                // The inner dictionary for a category is created the first time that category
                // appears.
                if (!ActivityTypeInfoTemplateDic.ContainsKey(item.CategoryId))
                {
                    ActivityTypeInfoTemplateDic.Add(item.CategoryId, new Dictionary<int, ActivityTypeInfoTemplate>());
                }
                ActivityTypeInfoTemplateDic[item.CategoryId].Add(item.TypeId, item);
            }
        }

        private void Init()
        {
            this._isDataInit = true;
            // Base day for relative rows. Example: open 2, close 9 and ServerDate 18000 give
            // _absOpenDate 18002 and _absCloseDate 18009. Absolute rows add 0.
            int num = this._isAbsDate ? 0 : SingletonBase<TimeCenter>.Instance.ServerDate;
            this._absOpenDate = (this._openDate >= 0) ? (this._openDate + num) : -1;
            this._absCloseDate = (this._closeDate >= 0) ? (this._closeDate + num) : -1;
            // The new-period length counts from the open day. For example, newTime 3 with open day
            // 18002 ends on day 18005.
            this._newTime = (this._newTime > 0) ? (this._newTime + this._absOpenDate) : 0;
            // Open when today is on or after the open day and either before the close day or there
            // is no close day. The close day itself counts as closed, and a missing open day never
            // opens.
            this._isOpen = (this._absOpenDate >= 0) && ((SingletonBase<TimeCenter>.Instance.EpochDate >= this._absOpenDate) && ((SingletonBase<TimeCenter>.Instance.EpochDate < this._absCloseDate) || (this._absCloseDate < 0)));
            if (this._isOpen && (this._absCloseDate >= 0))
            {
                DateTime time = new DateTime(1970, 1, 1).AddDays((double) this._absOpenDate);
                // One is subtracted because the close day is exclusive, so the text shows the last
                // open day. With close day 18009 the displayed end is day 18008.
                DateTime time2 = new DateTime(1970, 1, 1).AddDays((double) (this._absCloseDate - 1));
                this._timeInfo = string.Format(TxtConst.Instance.ActivityDateInfo, time.Month, time.Day, time2.Month, time2.Day);
            }
            else
            {
                this._timeInfo = string.Empty;
            }
        }

        /// <summary>
        /// Returns true once Init has run. Otherwise it triggers Init the first time TimeCenter is
        /// ready and reports false while it is not.
        /// </summary>
        private bool JudgeInit()
        {
            if (this._isDataInit)
            {
                return true;
            }
            if (SingletonBase<TimeCenter>.Instance.AlreadyInit)
            {
                this.Init();
                return true;
            }
            return false;
        }
    }
}
