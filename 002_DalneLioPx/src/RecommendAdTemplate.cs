/*
 * Loads recommended-ad rows, keeping only those whose servers column says all or lists the current
 * login server id. Whether each ad is open is worked out lazily. Open and close dates stay as read
 * until IsOpen or one of the private absolute-date properties is first read. JudgeInit then runs
 * Init once, but only after TimeCenter reports AlreadyInit. Init turns the dates into absolute day
 * numbers, checks them against TimeCenter's EpochDate and builds a month/day range text.
 */
using DalneLio.ConfigFileManager;
using System;
using System.Collections.Generic;

namespace DalneLio.Px {
    public class RecommendAdTemplate {
        public int Id;
        public string Pic;

        public string Goto;

        private int _openDate;

        private int _closeDate;

        private bool _isAbsDate;

        private bool _isDataInit;

        private int _absOpenDate;

        private int _absCloseDate;

        private bool _isOpen;

        private string _timeInfo;

        public RecommendAdTemplate() {
        }

        private int AbsOpenDate {
            get {
                // Before TimeCenter is ready, the getter logs an error and returns -1 without
                // caching anything, so a later read tries again.
                if(this.JudgeInit()) {
                    return this._absOpenDate;
                }
                Debug.LogError("Not Init TimeCenter");
                return -1;
            }
        }

        private int AbsCloseDate {
            get {
                if(this.JudgeInit()) {
                    return this._absCloseDate;
                }
                Debug.LogError("Not Init TimeCenter");
                return -1;
            }
        }

        public bool IsOpen {
            get {
                // Returns false, and does not cache it, while TimeCenter is not yet initialised.
                if(this.JudgeInit()) {
                    return this._isOpen;
                }
                Debug.LogError("Not Init TimeCenter");
                return false;
            }
        }

        public static void InitRecommendAdTemplates(out List<RecommendAdTemplate> recommendAds, ConfigFile configFile) {
            recommendAds = new List<RecommendAdTemplate>();
            int i = 0;
            while(i < configFile.GetRowCount()) {
                string servers = configFile.GetValue<string>(i, "servers");
                // Rows for other servers are skipped, so a template's position in the list need
                // not match its table row.
                if(RecommendAdTemplate.ServerCheck(servers)) {
                    RecommendAdTemplate template = new RecommendAdTemplate();
                    template.Id = configFile.GetValue<int>(i, "id");
                    template.Pic = configFile.GetValue<string>(i, "pics");
                    template._openDate = configFile.GetValue<int>(i, "open");
                    template._closeDate = configFile.GetValue<int>(i, "close");
                    template._isAbsDate = configFile.GetValue<bool>(i, "abs");
                    template.Goto = configFile.GetValue<string>(i, "goto");
                    recommendAds.Add(template);
                }
                i++;
            }
        }

        private void Init() {
            this._isDataInit = true;
            // Relative dates are offsets from ServerDate. When abs is set the offset is 0 and the
            // columns are used as given.
            int serverDate = (!this._isAbsDate) ? SingletonBase<TimeCenter>.Instance.ServerDate : 0;
            // A negative open or close value means unset and becomes -1.
            this._absOpenDate = ((this._openDate < 0) ? -1 : (this._openDate + serverDate));
            // One is subtracted so the close day is the last open day. For example, open 0 and
            // close 7 with ServerDate 100 give days 100 to 106.
            this._absCloseDate = ((this._closeDate < 0) ? -1 : (this._closeDate + serverDate - 1));
            // The ad needs a set open date and an EpochDate that is on or after it. A close of -1
            // leaves it open for good once it has opened.
            this._isOpen = (this._absOpenDate >= 0 && (SingletonBase<TimeCenter>.Instance.EpochDate >= this._absOpenDate && (SingletonBase<TimeCenter>.Instance.EpochDate <= this._absCloseDate || this._absCloseDate < 0)));
            if(this._isOpen && this._absCloseDate >= 0) {
                // Day numbers are added to January 1 of the fixed base year given to DateTime, and
                // only month and day are used in the text.
                DateTime openTime = new DateTime(0x76c, 1, 1).AddDays((double)this._absOpenDate);
                DateTime closeTime = new DateTime(0x76c, 1, 1).AddDays((double)this._absCloseDate);
                this._timeInfo = string.Format(TxtConst.Instance.ActivityDateInfo, new object[] {
                    openTime.Month, 
                    openTime.Day, 
                    closeTime.Month, 
                    closeTime.Day
                });
            } else {
                this._timeInfo = string.Empty;
            }
        }

        /// <summary>
        /// Init runs at most once, because it sets _isDataInit as its first step and that flag is
        /// checked here.
        /// </summary>
        private bool JudgeInit() {
            if(this._isDataInit) {
                return true;
            }
            if(SingletonBase<TimeCenter>.Instance.AlreadyInit) {
                this.Init();
                return true;
            }
            return false;
        }

        /// <summary>
        /// servers must not be null. The value "all" matches any server. Otherwise the value is
        /// split on commas with empty pieces dropped, and a piece must exactly equal the login
        /// server id. For example, "3,,7" gives "3" and "7".
        /// </summary>
        public static bool ServerCheck(string servers) {
            if(servers.Equals("all")) {
                return true;
            }
            string[] serverIds = servers.Split(new char[] {
                ','
            }, StringSplitOptions.RemoveEmptyEntries);
            // LoginGameServerData must be available when templates are loaded, whenever a row's
            // servers value is not "all".
            return Array.Find<string>(serverIds, (string data) => data.Equals(SingletonBase<NetModel>.Instance.LoginGameServerData.id)) != null;
        }
    }
}
