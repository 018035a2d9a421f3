/*
 * Fetches a ranking list of a given type from the server and turns it into ordered rows plus a row
 * for the local player. The request goes through ModelNetService, and the response is handled in
 * its callback. On success callBack receives the rows and the player's row. On failure it receives
 * nulls together with the ResponseInfo.
 */
namespace DalneLio.Px
{
	using System.Collections.Generic;
	using UnityEngine.Events;
	using com.zenvovex.px.protocol.protobuf;

	public class RankingModel : SingletonModelBase<RankingModel>
	{
		public RankingModel()
		{
			
		}
		
		public void GetRankingList(com.garratia.trash.TORankingLists type, UnityAction<ResponseInfo, List<RankingListItemData>, RankingListItemData> callBack)
		{
			OnGetRankingListRequest(type, callBack);
		}
		
		void OnGetRankingListRequest(com.garratia.trash.TORankingLists type, UnityAction<ResponseInfo, List<RankingListItemData>, RankingListItemData> callBack)
		{
			GetRarnkingListReq.Builder reqBuilder = GetRarnkingListReq.CreateBuilder();
			reqBuilder.SetType(type);
			Debug.ModelLog("Send GetRankingList Request");
			ModelNetService.RequestData<GetRarnkingListReq, GetRankingListRes>(
				Cmds.GET_RANKING_LIST, GetRarnkingListReq.Msg, reqBuilder.Build(), GetRankingListRes.Msg,
				message => {
					Debug.ModelLog("Revice GetRankingList Response");
					OnGetRankingListResponse(type, message, callBack);
				});
		}
		
		void OnGetRankingListResponse(com.garratia.trash.TORankingLists type, Message GetRankingListMessage, UnityAction<ResponseInfo, List<RankingListItemData>, RankingListItemData> callBack)
		{
            ResponseInfo info = new ResponseInfo(GetRankingListMessage);
            if (info.IsSuccess)
            {
                var rankingDataList = new List<RankingListItemData>();
                var getListRes = GetRankingListMessage.GetExtension<GetRankingListRes>(GetRankingListRes.Msg);

                RankingListItemData playerRankData = null;
                // Ranks are 1-based positions in TopList. Entries of MyRankingList are compared
                // with the 0-based loop index to find the player's rows.
                for (int i = 0; i < getListRes.TopList.Count; i++)
                {
                    var item = getListRes.TopList[i];
                    bool isPlayerData = getListRes.MyRankingList.Contains(i);
                    var rankingItemData = RankingListItemData.Create(type, item, i + 1, isPlayerData, item.RoleId);
                    // Only the first matching row becomes the player row, even if several indices
                    // match.
                    if (isPlayerData && playerRankData == null)
                    {
                        playerRankData = rankingItemData;
                    }
                    rankingDataList.Add(rankingItemData);
                }
                // If no row matched, a row is built from the player's own values. Its rank is the
                // first entry of MyRankingList, or 0 when that list is empty.
                if (playerRankData == null)
                {
                    playerRankData = RankingListItemData.Create(type, SingletonBase<PlayerModel>.Instance.NickName, getListRes.MyV1List, getListRes.MyV2, getListRes.MyRankingList != null && getListRes.MyRankingCount != 0 ? getListRes.MyRankingList[0] : 0, true, SingletonBase<PlayerModel>.Instance.RoleId.ToString());
                }

                // The player row can also be an element of rankingDataList, as the same object.
                callBack.Invoke(info, rankingDataList, playerRankData);
            }
            else
            {
                callBack.Invoke(info, null, null);
            }
        }
	}
}
