/*
 * Keeps a game clock in step with the server. InitByNetData stores the day number, the second of
 * the day and the day-boundary offset, and later reads add the local seconds elapsed since then,
 * wrapping at 86400. Two clocks are kept: plain time of day, and a server day that begins at
 * _dateLine. Callbacks scheduled for a time point are kept sorted and fired by CheckTimePoint,
 * which InitByNetData registers with the global timer.
 */
using UnityEngine;
using System.Timers;
using System.Collections.Generic;
using System;
using com.zenvovex.px.protocol.protobuf;
using DalneLio.Px.Net;

namespace DalneLio.Px
{
	//时间点循环器
	public class TimeCenter : SingletonBase<TimeCenter>, IPushRecevier {

		private const int SECONDS_OF_DAY = 86400;

		public bool AlreadyInit;

		//下面从服务器获取
		public int ServerDate;

		public int EpochDate;

		DateTime _orginTimePoint;

		//用于计算时间的变量
		private int _orginTimeOfDay;

		private int _orginTimeOfServerDay;

		private long _startUpTimePointChanged;

		private int _timeOfDay;

		//重置时间偏移量
		public int _timeOfServerDay;

		private int _dateLine;

		//时间点回调
		private List<TimePointCallBack> _timePointsCallback;

		public DateTime CurrentDateTime {
			get {
				DateTime dateTimeStart = new DateTime(1970, 1, 1);
				// EpochDate counts days since 1 January 1970, so this is the start of that day
				// plus the current seconds of the day.
				return dateTimeStart.AddDays(EpochDate).AddSeconds(this.TimeOfDay);
			}
		}
			
		private class TimePointCallBack : System.IComparable<TimePointCallBack>
		{
			public int          TimePoint;
			public UnityEngine.Events.UnityAction CallBack;

			public TimePointCallBack (int timePoint, UnityEngine.Events.UnityAction callBack)
			{
				this.TimePoint = timePoint;
				this.CallBack = callBack;
			}
			public int CompareTo (TimePointCallBack other)
			{
				// Orders callbacks by ascending time point.
				return TimePoint - other.TimePoint;
			}

		}
		public int TimeOfDay {
			get {
				RefreshTime ();
				return _timeOfDay;
			}
		}

		public int TimeOfServerDay {
			get {
				RefreshTime ();
				return _timeOfServerDay;
			}
		}

		private void RefreshTime(){
			// Elapsed time comes from the local clock, so changing the device clock shifts both
			// values.
			int passTime = (int)(LocalNow - _orginTimePoint).TotalSeconds;
			_timeOfDay = (_orginTimeOfDay + passTime) % SECONDS_OF_DAY;
			_timeOfServerDay = (_orginTimeOfServerDay + passTime) % SECONDS_OF_DAY;
        }

		public void InitByNetData(int date,int time,int startDate,int dateLine){
			Debug.LogError("现在是开服第"+(date-startDate)+"天");
			ServerDate = startDate;
			EpochDate = date;
			_orginTimeOfDay = time;
			_timeOfDay = time;
			_dateLine = dateLine;



			//计算服务器计时
			_timeOfServerDay = TimeOfDay2TimeOfServerDay(_timeOfDay);
			_orginTimeOfServerDay = _timeOfServerDay;

			_orginTimePoint = LocalNow;

			// The callback list is created here, so listeners can only be added after this call.
			_timePointsCallback = new List<TimePointCallBack> ();

			AlreadyInit=true;
            Singleton<GlobalTimer>.Instance.AddListener(CheckTimePoint);
		}


		//判断当前是不是在 于某个时间段 二十四小时制
		public bool IsInTime(int startTime,int endTime){
			int curTime = TimeOfDay;
			// Both ends are inclusive; if startTime is greater than endTime, no time matches.
			if (curTime >= startTime && curTime <= endTime) {
				return true;
			}
			return false;
		}


		public DateTime GetNowDateTimeWithEpoch(){
			DateTime dateTimeStart = new DateTime(1970, 1, 1);
			return dateTimeStart.AddDays(EpochDate).AddSeconds(TimeOfServerDay);
		}

		// 添加除重置点的时间点回调
		public void AddTimePointListener (int timePoint,UnityEngine.Events.UnityAction callback)
		{
			int timeOfServerDay = TimeOfDay2TimeOfServerDay (timePoint);

			// Points already passed in the current server day are dropped, not carried over to the
			// next day.
			if (timeOfServerDay < _timeOfServerDay) {
				return;
			}
			_timePointsCallback.Add (new TimePointCallBack (timeOfServerDay, callback));
			_timePointsCallback.Sort ();
		}

		void CheckTimePoint ()
		{
			RefreshTime ();

			for (int i = 0; i < _timePointsCallback.Count; ) {
				// Because the list is sorted, the first unreached point ends the scan; fired
				// entries are removed and i stays in place.
				if (_timeOfServerDay >= _timePointsCallback [i].TimePoint) {					
					_timePointsCallback [i].CallBack.SafeInvoke ();
					_timePointsCallback.RemoveAt (i);
				} else {
					break;
				}
			}
		}

		/// <summary>
		/// 根据秒数得到时间小时分钟格式
		/// </summary>
		/// <returns>The <see cref="System.String"/>.</returns>
		/// <param name="seconds">Seconds.</param>
		public static string GetTimeSummaryBySecond (long seconds)
		{
			//得到小时
			string hours = (seconds/60/60).ToString();
			//得到分
			string minutes =( seconds/60-Convert.ToInt32(hours)*60).ToString();
			//得到秒
			string mSeconds = (seconds%60).ToString();
			// For 3725 seconds, hours is 1, minutes is 62-60 = 2 and seconds is 5, which formats
			// as "01:02:05".
			if (hours.Length < 2)
				hours = "0" + hours;
			if (minutes.Length < 2)
				minutes = "0" + minutes;
			if (mSeconds.Length < 2)
				mSeconds = "0" + mSeconds;
			return hours + ":" + minutes + ":" + mSeconds;
			
		}


		public static DateTime LocalNow{
			get{ 
				return DateTime.Now;
			}
		}

		public int TimeOfDay2TimeOfServerDay (int timeOfDay)
		{
			// Shifts the time so the server day starts at _dateLine: with _dateLine 18000, time
			// 3600 becomes (3600+86400-18000)%86400 = 72000.
			return (timeOfDay + SECONDS_OF_DAY - _dateLine) % SECONDS_OF_DAY;
		}

		/// <summary>
		/// Any push received here disconnects the network service.
		/// </summary>
		public void ReceviePush (Message msg) {
			// 过期了，要断开连接。
			NetService.GetInstance().Disconnect();
		}	
	}

}
