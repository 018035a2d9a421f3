// Stand-in for TalkingData Game Analytics (TalkingDataGA, TDGA*): analytics record nothing here.
using System.Collections.Generic;

public static class TalkingDataGA
{
    public static void OnStart(string appID, string channelId) { }
    public static void OnEnd() { }
    public static void OnEvent(string actionId, Dictionary<string, object> parameters) { }
}

public class TDGAAccount
{
    /// <summary>
    /// Each call gives a fresh account object and drops the ID, so a level or server set on it goes
    /// nowhere.
    /// </summary>
    public static TDGAAccount SetAccount(string accountId) => new TDGAAccount();
    public void SetLevel(int level) { }
    public void SetGameServer(string gameServer) { }
}

public static class TDGAMission
{
    public static void OnBegin(string missionId) { }
    public static void OnCompleted(string missionId) { }
    public static void OnFailed(string missionId, string cause) { }
}

public static class TDGAItem
{
    public static void OnPurchase(string item, int itemNumber, double priceInVirtualCurrency) { }
}

public static class TDGAVirtualCurrency
{
    public static void OnChargeRequest(string orderId, string iapId, double currencyAmount, string currencyType, double virtualCurrencyAmount, string paymentType) { }
    public static void OnChargeSuccess(string orderId) { }
    public static void OnReward(double virtualCurrencyAmount, string reason) { }
}
