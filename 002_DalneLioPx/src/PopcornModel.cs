/*
 * Tracks the player's popcorn stock, which refills over time up to a cap set by player level, and
 * handles buying a fixed amount with diamonds. Production is counted in 360-unit time steps from a
 * stored reference time. Partial progress is carried forward in lastProductionTimeWithOneStep so
 * that no time is lost between refreshes. Every read of CurrentPopcorn first settles the
 * production since the last refresh. A purchase is checked locally against remaining buy times and
 * diamonds and then sent to the server. Only a successful response adds popcorn, charges diamonds
 * and counts the purchase.
 */
namespace DalneLio.Px
{
	using System;
	using UnityEngine.Events;
	using com.zenvovex.px.protocol.protobuf;
	using DalneLio.Px.Item;

	public class PopcornModel : SingletonModelBase<PopcornModel>
	{
		public const int BUY_POPCORN_NUMBER = 120;
		/// <summary>
		/// Arguments are current popcorn, storage cap and time left until the store is full, in
		/// that order.
		/// </summary>
		public UnityAction<int , int, int> PopcornRefreshEvent;
        public int BuyPopcornTimes;
		int _currentPopcorn;
		/// <summary>
		/// Progress already made toward the next 360-unit production step, kept across refreshes.
		/// </summary>
		public int lastProductionTimeWithOneStep;
		/// <summary>
		/// Reference point from which ProduceTime measures elapsed time; every production refresh
		/// resets it.
		/// </summary>
		long lastProducePopcornTime;
		public PopcornModel()
		{
		}

        public void SendPopcornRefreshEvent()
		{
			Debug.Log("刷新爆米花显示");
			// LastTimeToMaxStorage reads CurrentPopcorn, so building this event settles production
			// first.
			PopcornRefreshEvent.SafeInvoke(_currentPopcorn, MaxPopcornStorage, LastTimeToMaxStorage());
		}
		
		//计算爆米花生产的速度
		public int ProductionRate
        {
        	get { return SingletonBase<TemplateCenter>.Instance.PopcornFactoryTemplate.ProductionRate; }
        }
		
		//计算当前时间已经生产出的爆米花
		public int ProducePopcornAndRefreshTime()
		{
			// The cast applies to the sum, and integer division then drops any partial step.
			// Example: 800 elapsed plus 100 carried at rate 2 gives 900 / 360 = 2 steps, which
			// makes 4 popcorn.
			int tempPopcorn = (int)(ProduceTime + lastProductionTimeWithOneStep) / 360 * ProductionRate;
			// This must run before the reset below, because CurrentProductionTimeWithOneStep reads
			// ProduceTime. In the example it keeps the leftover 900 % 360 = 180.
			lastProductionTimeWithOneStep = CurrentProductionTimeWithOneStep;
            lastProducePopcornTime = TimeUtility.GetRealStartUpTime();
			return tempPopcorn;
		}
		
		public void RefreshPopcornStorage()
		{
			int newPopcorn = ProducePopcornAndRefreshTime();
			// If the new total would pass the cap, the produced amount is not added. Instead the
			// stock is raised to the cap, or kept as it is if it is already above the cap, for
			// example after a purchase.
			if(_currentPopcorn + newPopcorn > MaxPopcornStorage)
			{
				_currentPopcorn = Math.Max(MaxPopcornStorage, _currentPopcorn);
			}
			else
			{
				_currentPopcorn += newPopcorn;
			}
		}
		
		public int LastTimeToMaxStorage()
		{
			// A zero rate would divide by zero below, and a full store needs no time.
			if(ProductionRate == 0 || CurrentPopcorn >= MaxPopcornStorage)
			{
				return 0;
			}
			int lastPopcorn = MaxPopcornStorage - CurrentPopcorn;
			// Missing popcorn divided by rate gives steps, times 360 gives time, minus progress
			// already made in the current step. Example: 10 missing at rate 2 with 100 progress
			// gives 5 * 360 - 100 = 1700.
			return (int)((float)lastPopcorn / ProductionRate * 360 - CurrentProductionTimeWithOneStep);
		}
		
		public void InitByNetData(PopcornData popcornData)
		{
			_currentPopcorn = popcornData.Popcorn;
			BuyPopcornTimes = popcornData.BuyTimes;
			lastProducePopcornTime = popcornData.StartSeconds;
			lastProducePopcornTime = TimeUtility.GetRealStartUpTime();
		}
		
		public void BuyPopcorn(UnityAction<bool,string> callBack)
		{
			// Buy times are checked before diamonds. Either failure is reported through callBack
			// without sending a request.
			if(BuyPopcornTimes >= BuyPopcornMaxTimes)
			{
				callBack.Invoke(false,ErrorConst.NotEnoughPopcornBuyTimes);
			}
			else if(SingletonBase<PlayerModel>.Instance.DiamondNum < BuyCost)
			{
				callBack.Invoke(false,ErrorConst.DiamondNotEnough);
			}
			else
			{
				OnBuyPopcornRequest(callBack);
			}
		}
		
		public int BuyPopcornMaxTimes
		{
			get
			{
                return LimitManager.GetCurrentLimitValue(Limits.BUY_POPCORN_TIMES_LMT, 0);
			}
		}
		public int BuyCost
		{
			get
			{
				// The first cost template's Times table is indexed by purchases already made, so
				// the first purchase costs Times[0].
				return SingletonBase<PlayerModel>.Instance.DiamondCostTemplateList[0].Times[BuyPopcornTimes];
			}
		}


	   public int CurrentPopcorn
	   {
		   get 
		   {
				// Every read settles elapsed production and moves the time reference forward.
				RefreshPopcornStorage();
				return _currentPopcorn;
		   }
		   set 
		   {
				// Only decreases are logged as daily popcorn cost, by the amount spent.
				if (value < _currentPopcorn)
					SingletonBase<DalneLio.Px.GlobalMessage>.Instance.DataLogEvent.Invoke(DataLogType.DailyPopcornCost, _currentPopcorn - value);
			   if (value < 0)
			   {
				   _currentPopcorn = 0;
			   }
			   else
			   {
				   _currentPopcorn = value;
			   }

		       // The event fires on every set, even when the value is unchanged.
		       SendPopcornRefreshEvent();
		   }
	   }
	   public int MaxPopcornStorage
	   {
		   get 
		   {
	            // The cap comes from TemplateCenter and depends on the player's current level.
	            return SingletonBase<TemplateCenter>.Instance.GetPopcotnMax(SingletonBase<PlayerModel>.Instance.Level);
		   }
	   }

		long ProduceTime
		{
			// The long reference time is truncated to int before it is passed to
			// TimeUtility.GetRunTime.
			get { return TimeUtility.GetRunTime((int)lastProducePopcornTime); }
		}
		
		public int CurrentProductionTimeWithOneStep
		{
			// Progress within the current 360-unit step, including carried progress.
			get { return ((int)(ProduceTime + lastProductionTimeWithOneStep)) % 360; }
		}
		
		void OnBuyPopcornRequest(UnityAction<bool,string> callBack)
		{
			BuyPopcornReq.Builder reqBuilder = BuyPopcornReq.CreateBuilder();
			Debug.ModelLog("Send BuyPopcorn Request");
			ModelNetService.RequestData<BuyPopcornReq, BuyPopcornRes>(
				Cmds.BUY_POPCORN, BuyPopcornReq.Msg, reqBuilder.Build(), BuyPopcornRes.Msg,
				message => {
					Debug.ModelLog("Revice BuyPopcorn Response");
					OnBuyPopcornResponse(message, callBack);
				});
		}
		
		void OnBuyPopcornResponse(Message BuyPopcornMessage, UnityAction<bool,string> callBack)
		{
			if(NetModel.CheckResponse(BuyPopcornMessage,true))
			{
				var buyPopcornRes = BuyPopcornMessage.GetExtension<BuyPopcornRes>(BuyPopcornRes.Msg);
                // The += first reads CurrentPopcorn, which settles production, and then writes
                // through the setter, which clamps, logs and fires the refresh event.
                CurrentPopcorn += BUY_POPCORN_NUMBER;
                // BuyCost is read before the counter is incremented below, so it is the price of
                // this purchase.
                ItemModel diamondCost = DiamondItemModel.Create(BuyCost);
                SingletonBase<PlayerModel>.Instance.ArticleCost(diamondCost, "购买爆米花");
				BuyPopcornTimes ++;
				callBack.SafeInvoke(true,string.Empty);
                SingletonBase<GlobalMessage>.Instance.PurchasedPopcorn.Invoke();
			}
			else
			{
				// The failure branch only logs and does not invoke callBack.
				Debug.ModelLog("Error BuyPopcorn " + BuyPopcornMessage.Cmd);
			}
		}
		
		
	}
}
