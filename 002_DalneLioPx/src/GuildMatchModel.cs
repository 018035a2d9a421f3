/*
 * Keeps the client's guild match state in one singleton model and wraps each guild match network
 * request. A status request hands the server snapshot to InitByNetData, which fills the fields,
 * marks which guild members signed up and prepares one team per required character type. Sign-up
 * and hero removal rebuild the team messages from PlayerTeams in TeamNeeds order, so a status
 * carrying the sign-up extension must be loaded before them. Results and ranking requests take two
 * steps: the first response gives a key, and NetModel.TKResult then fetches the data. Buying
 * rewards and replaying a battle record update the player model or start a record battle.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using DalneLio.Px;
using com.zenvovex.px.protocol.protobuf;
using UnityEngine.Events;
using System.Linq;

namespace DalneLio.Px
{
    public class GuildMatchModel : SingletonModelBase<GuildMatchModel>
    {

        #region 关卡状况

        /// <summary>
        /// One team per character type. InitByNetData swaps in an empty dictionary when the player
        /// is not signed up, and otherwise keeps the teams already chosen.
        /// </summary>
        public Dictionary<CharacterTypes, TeamModel> PlayerTeams = new Dictionary<CharacterTypes, TeamModel>();

        public bool IsInitMatchStatus;
        public GuildMatchStatuses Status;
        /// <summary>
        /// Changes only when the status carries the sign-up extension; otherwise it keeps its
        /// previous value.
        /// </summary>
        public GuildMatchTypes MatchType;

        /// <summary>
        /// Time left as of _leastGetCountDownTime; CountDown lowers it each time it is read.
        /// </summary>
        private int _lastTime;

        /// <summary>
        /// Clock value from TimeUtility.GetRealStartUpTime at the last countdown update.
        /// </summary>
        private long _leastGetCountDownTime;

        /// <summary>
        /// Each read subtracts the time elapsed since the last update and restamps. Example:
        /// _lastTime 100, stamp 50, read at 53 gives addSeconds 3, so it returns 97 and the stamp
        /// becomes 53. When elapsed time exceeds what is left, it returns 0 and leaves both fields
        /// unchanged. When elapsed time equals what is left, the else branch brings _lastTime to 0
        /// and returns 0.
        /// </summary>
        public int CountDown
        {
            get
            {
                var curTime = TimeUtility.GetRealStartUpTime();
                int addSeconds = (int)(curTime - _leastGetCountDownTime);
                if(addSeconds > _lastTime)
                {
                    return 0;
                }
                else
                {
                    _lastTime -= addSeconds;
                    _leastGetCountDownTime = TimeUtility.GetRealStartUpTime();
                    return _lastTime;
                }
            }
        }
        /// <summary>
        /// Copied from the status; after a successful sign-up it is changed locally without asking
        /// the server again.
        /// </summary>
        public List<SignUpGuild> SignUpGuilds;

        public int GuildScore;
        /// <summary>
        /// Stored one-based: a server ranking of 0 is shown as 1.
        /// </summary>
        public int GuildRanking;

        /// <summary>
        /// Set from the status and raised locally by one when the player signs up for the first
        /// time.
        /// </summary>
        public int SignUpMembersCount;

        /// <summary>
        /// Set only from the sign-up extension. GetGuildMatchTeam and GuildMatchSignUp loop over
        /// it, so they need such a status to have been loaded first.
        /// </summary>
        public List<CharacterTypes> TeamNeeds;

        public bool IsPlayerInMatch;

        /// <summary>
        /// False only when the status is REST_STATUS.
        /// </summary>
        public bool IsOpen;

        /// <summary>
        /// Set only when a rest status carries the rest extension; in every other case it keeps its
        /// old text.
        /// </summary>
        public string CloseInfo;

        /// <summary>
        /// Copies a server status into the model. countDown becomes the new base for CountDown, and
        /// membership flags are rebuilt from the listed member ids.
        /// </summary>
        public void InitByNetData(GuildMatchStatus netData,int countDown)
        {
            // Reset on every call so a status that is no longer resting reopens the match.
            IsOpen = true;

            Status = netData.Status;
            if(Status == GuildMatchStatuses.REST_STATUS)
            {
                IsOpen = false;

                if (netData.HasExtension(RestGuildMatchStatus.Rest))
                {
                    var data = netData.GetExtension(RestGuildMatchStatus.Rest);
                    CloseInfo = data.Info;
                }
            }           

            _lastTime = countDown;

            _leastGetCountDownTime = TimeUtility.GetRealStartUpTime();

            SignUpMembersCount = netData.MembersCount;

            IsPlayerInMatch = false;
            // Every member flag is cleared first, so members missing from this status lose a flag
            // left over from an earlier call.
            for (int GuildMemberListi = 0; GuildMemberListi < SingletonBase<GuildModel>.Instance.MemberList.Count; GuildMemberListi ++)
            {
                SingletonBase<GuildModel>.Instance.MemberList[GuildMemberListi].IsInMatch = false;
            }
            // Ids that are not in the guild member list are skipped. IsPlayerInMatch turns true
            // only when a listed member has the player's RoleId.
            for (int i = 0; i < netData.MembersCount; i++ )
            {
                GuildMemberData memberData = SingletonBase<GuildModel>.Instance.GetMemberDataById(netData.GetMembers(i));
                if(memberData != null)
                {
                    if (memberData.RoleId == SingletonBase<PlayerModel>.Instance.RoleId)
                    {
                        IsPlayerInMatch = true;
                    }
                    memberData.IsInMatch = true;
                }
            }

            SignUpGuilds = new List<SignUpGuild>(netData.GuildsList);
            GuildScore = netData.GuildScore;
            GuildRanking = netData.GuildRanking + 1;


            //userExtension
            if(netData.HasExtension(SignUpGuildMatchStatus.SignUp))
            {
                var extensionData = netData.GetExtension(SignUpGuildMatchStatus.SignUp);

                MatchType = extensionData.Type;

                TeamNeeds = new List<CharacterTypes>(extensionData.TeamsList);

                // A player who is already signed up keeps their chosen heroes across refreshes;
                // anyone else starts with fresh, empty teams.
                if (!IsPlayerInMatch)
                {
                    PlayerTeams = new Dictionary<CharacterTypes, TeamModel>();
                }

                // Adds a four-slot TeamModel for each required type not yet present. Teams that
                // already exist are kept, and types that are no longer required stay in the
                // dictionary.
                for (int i = 0; i < TeamNeeds.Count; i++)
                {
                    //本身存在
                    PlayerTeams.AddIfNotExists(TeamNeeds[i], new TeamModel(4));
                }
            }
        }

        #endregion

        #region 管理 战斗

        /// <summary>
        /// type must already be a key of PlayerTeams, which means it came from TeamNeeds; the
        /// dictionary indexer throws otherwise.
        /// </summary>
        public void SetTeamPos(CharacterTypes type, List<int> herosPos)
        {
            PlayerTeams[type].SetTeamPos(herosPos);
        }

        /// <summary>
        /// Builds one GuildMatchTeam per TeamNeeds entry, in that order, with the hero ids and
        /// positions of the matching team. Types in PlayerTeams that are not in TeamNeeds are not
        /// sent.
        /// </summary>
        List<GuildMatchTeam> GetGuildMatchTeam()
        {
            var result = new List<GuildMatchTeam>();
            for (int i = 0; i < TeamNeeds.Count; i++ )
            {
                CharacterTypes type = TeamNeeds[i];
                var build = GuildMatchTeam.CreateBuilder();
                build.SetType(type);
                build.AddRangeHeros(PlayerTeams[type].GetHeroIdList());
                build.AddRangeHeroPos(PlayerTeams[type].GetHerosPos());
                result.Add(build.Build());
            }
            return result;
        }  

        /// <summary>
        /// The hero is removed locally before the request and stays removed even if the request
        /// fails. Then every required team is sent again as a full sign-up.
        /// </summary>
        public void GuildMatchRemoveHero(CharacterTypes type, int heroId, UnityAction<ResponseInfo> callBack)
        {
            PlayerTeams[type].RemoveHeroById(heroId);
            OnGuildMatchSignUpRequest(GetGuildMatchTeam(), callBack);
        }

        /// <summary>
        /// Only teams with no heroes are filled automatically; teams that are partly filled are
        /// sent as they are.
        /// </summary>
        public void GuildMatchSignUp(UnityAction<ResponseInfo> callBack)
        {
            //填充英雄
            for (int i = 0; i < TeamNeeds.Count; i++)
            {
                CharacterTypes type = TeamNeeds[i];
                if(PlayerTeams[type].Heros.Count == 0)
                {
                    ResetMatchTeamByDefault(type);
                }
            }
            
            OnGuildMatchSignUpRequest(GetGuildMatchTeam(), callBack);
        }

        /// <summary>
        /// The response is handled asynchronously in the RequestData callback, which passes the
        /// caller's callback on.
        /// </summary>
        void OnGuildMatchSignUpRequest(List<GuildMatchTeam> team, UnityAction<ResponseInfo> callBack)
        {
            var requestBuilder = GuildMatchSignUpReq.CreateBuilder();
            requestBuilder.AddRangeTeams(team);
            Debug.ModelLog("Send GuildMatchSignUp Request");
            ModelNetService.RequestData<GuildMatchSignUpReq, GuildMatchSignUpRes>(Cmds.GUILD_MATCH_SIGN_UP, GuildMatchSignUpReq.Msg, requestBuilder.Build(), GuildMatchSignUpRes.Msg, (Message message) =>
            {
                Debug.ModelLog("Revice GuildMatchSignUp Response");
                OnGuildMatchSignUpResponse(message, callBack);
            });
        }

        /// <summary>
        /// On success, the counters and the guild list are updated locally to match the new sign-up
        /// instead of reloading the status.
        /// </summary>
        void OnGuildMatchSignUpResponse(Message GuildMatchSignUpMessage, UnityAction<ResponseInfo> callBack)
        {
            ResponseInfo responseInfo = new ResponseInfo(GuildMatchSignUpMessage);
            if (responseInfo.IsSuccess)
            {
                // Only the first sign-up raises the member count; a repeat sign-up just changes
                // teams.
                bool wasInMatch = IsPlayerInMatch;
                if (!wasInMatch)
                {
                    SignUpMembersCount++;
                }
                IsPlayerInMatch = true;
                SingletonBase<GuildModel>.Instance.GetMemberDataById(SingletonBase<PlayerModel>.Instance.RoleId).IsInMatch = true;

                // Starts true for a repeat sign-up, so the loop below is skipped and the guild
                // totals are not counted twice.
                bool addedIntoSignUp = wasInMatch;

                // Finds the player's guild by name. The entry is rebuilt through a builder with
                // Members + 1 and put back in place; for example, Members 3 of Total 20 becomes 4
                // of 20.
                for (int i = 0; !addedIntoSignUp && i < SignUpGuilds.Count; i++)
                {
                    if (SignUpGuilds[i].Name.Equals(SingletonBase<GuildModel>.Instance.Name))
                    {
                        addedIntoSignUp = true;
                        var build = SignUpGuild.CreateBuilder();
                        build.SetName(SignUpGuilds[i].Name);
                        build.SetMembers(SignUpGuilds[i].Members + 1);
                        build.SetTotal(SignUpGuilds[i].Total);
                        SignUpGuilds[i] = build.Build();
                        break;
                    }
                }

                // If the guild is not listed yet, it is added with one member, and Total is the
                // current size of the guild member list.
                if (!addedIntoSignUp)
                {
                    var build = SignUpGuild.CreateBuilder();
                    build.SetName(SingletonBase<GuildModel>.Instance.Name);
                    build.SetTotal(SingletonBase<GuildModel>.Instance.MemberList.Count);
                    build.SetMembers(1);
                    SignUpGuilds.Add(build.Build());
                }

                // The caller gets a new success ResponseInfo, not the server's.
                callBack(ResponseInfo.SuccessCreate());
            }
            else
            {
                callBack(responseInfo);
            }
        }
        #endregion

        #region 管理 战斗结果

        /// <summary>
        /// Results come back in two steps: the first response carries a key, and TKResult then
        /// fetches the results data under that key.
        /// </summary>
        public void GetGuildMatchResults(UnityAction<ResponseInfo, GuildMatchData> callBack)
        {
            OnGuildMatchResultsRequest(callBack);
        }

        void OnGuildMatchResultsRequest(UnityAction<ResponseInfo, GuildMatchData> callBack)
        {
            var requestBuilder = GuildMatchResultsReq.CreateBuilder();

            Debug.ModelLog("Send GuildMatchResults Request");
            ModelNetService.RequestData<GuildMatchResultsReq, GuildMatchResultsRes>(Cmds.GUILD_MATCH_RESULTS, GuildMatchResultsReq.Msg, requestBuilder.Build(), GuildMatchResultsRes.Msg, (Message message) =>
            {
                Debug.ModelLog("Revice GuildMatchResults Response");
                OnGuildMatchResultsResponse(message, callBack);
            });
        }

        void OnGuildMatchResultsResponse(Message GuildMatchResultsMessage, UnityAction<ResponseInfo, GuildMatchData> callBack)
        {
            ResponseInfo responseInfo = new ResponseInfo(GuildMatchResultsMessage);
            if (responseInfo.IsSuccess)
            {
 
                var netData = GuildMatchResultsMessage.GetExtension(GuildMatchResultsRes.Msg);
                
                string key = netData.ResultsKey;

                // netData is captured by the closure, so its Countdown is still available when the
                // second response arrives.
                SingletonBase<NetModel>.Instance.TKResult(key, Cmds.GUILD_MATCH_RESULTS_DATA, (ResponseInfo responesInfo, Message msg) =>
                {
                    if (responesInfo.Status == RequestStatus.SUCCESS)
                    {
                        var extension = msg.GetExtension(GuildMatchResultsDataRes.Msg);
                        var resultsData = extension.Results;
                        // The countdown comes from the first response, not the data response.
                        var data = GuildMatchData.Create(resultsData, netData.Countdown);
                        callBack(ResponseInfo.SuccessCreate(), data);
                    }
                    else
                    {
                        // A failure in the second step is passed on with null data, just like a
                        // failure in the first.
                        callBack(responesInfo, null);
                    }
                });
            }
            else
            {
                callBack(responseInfo, null);
            }
        }

        #endregion

        #region 管理 排行榜

        public void GuildMatchRankingList(UnityAction<ResponseInfo, List<GuildMatchRankingData>> callBack)
        {
            OnGuildMatchRankingListRequest(callBack);
        }

        void OnGuildMatchRankingListRequest(UnityAction<ResponseInfo, List<GuildMatchRankingData>> callBack)
        {
            var requestBuilder = GuildMatchRankingListReq.CreateBuilder();

            Debug.ModelLog("Send GuildMatchRankingList Request");
            ModelNetService.RequestData<GuildMatchRankingListReq, GuildMatchRankingListRes>(Cmds.GUILD_MATCH_RANKING_LIST, GuildMatchRankingListReq.Msg, requestBuilder.Build(), GuildMatchRankingListRes.Msg, (Message message) =>
            {
                Debug.ModelLog("Revice GuildMatchRankingList Response");
                OnGuildMatchRankingListResponse(message, callBack);
            });
        }

        /// <summary>
        /// On success the caller gets a list that always has eight entries: the total at index 0,
        /// then seven game slots.
        /// </summary>
        void OnGuildMatchRankingListResponse(Message GuildMatchRankingListMessage, UnityAction<ResponseInfo, List<GuildMatchRankingData>> callBack)
        {
            ResponseInfo responseInfo = new ResponseInfo(GuildMatchRankingListMessage);
            if (responseInfo.IsSuccess)
            {
                var extension = GuildMatchRankingListMessage.GetExtension(GuildMatchRankingListRes.Msg);
                string resultsKey = extension.RankingKey;
                // Uses the same two-step key fetch as the results request, with the ranking key
                // and the ranking data command.
                SingletonBase<NetModel>.Instance.TKResult(resultsKey, Cmds.GUILD_MATCH_RANKING_LIST_DATA, (ResponseInfo responesInfo, Message msg) =>
                {
                    if (responesInfo.Status == RequestStatus.SUCCESS)
                    {
                        var message = msg.GetExtension(GuildMatchRankingListDataRes.Msg);

                        var list = new List<GuildMatchRankingData>();

                        list.Add(GuildMatchRankingData.Create(message.Total));

                        // Always adds exactly seven slots. Missing games are padded with empty
                        // entries, and games past the seventh are dropped. Example: GamesCount 3
                        // gives 3 games plus 4 empty entries, for a list length of 8.
                        for (int i = 0; i < 7; i++)
                        {
                            if (i < message.GamesCount)
                            {
                                list.Add(GuildMatchRankingData.Create(message.GetGames(i)));
                            }
                            else
                            {
                                list.Add(GuildMatchRankingData.CreateEmpty());
                            }
                        }
                        callBack(ResponseInfo.SuccessCreate(), list);
                    }
                    else if (responesInfo.Status == RequestStatus.NO_MATCH)
                    {
                        callBack(responesInfo, null);
                    }
                    else
                    {
                        callBack(responesInfo, null);
                    }
                });
            }
            else
            {
                // When the first request reports NO_MATCH, it is turned into success with an empty
                // total at index 0 followed by seven empty entries, like the success path.
                if (responseInfo.Status == RequestStatus.NO_MATCH)
                {
                    var list = new List<GuildMatchRankingData>();
                    list.Add(GuildMatchRankingData.CreateEmpty());
                    for (int i = 0; i < 7; i++)
                    {
                        list.Add(GuildMatchRankingData.CreateEmpty());
                    }

                    callBack(ResponseInfo.SuccessCreate(), list);
                    return;
                }
                callBack(responseInfo, null);
            }
        }


        /// <summary>
        /// On success the model is refreshed through InitByNetData before the callback runs, so the
        /// caller can read the new state right away.
        /// </summary>
        public void GuildMatchStatus(UnityAction<ResponseInfo> callBack)
        {
            OnGuildMatchStatusRequest(callBack);
        }

        void OnGuildMatchStatusRequest(UnityAction<ResponseInfo> callBack)
        {
            var requestBuilder = GuildMatchStatusReq.CreateBuilder();

            Debug.ModelLog("Send GuildMatchStatus Request");
            ModelNetService.RequestData<GuildMatchStatusReq, GuildMatchStatusRes>(Cmds.GUILD_MATCH_STATUS, GuildMatchStatusReq.Msg, requestBuilder.Build(), GuildMatchStatusRes.Msg, (Message message) =>
            {
                Debug.ModelLog("Revice GuildMatchStatus Response");
                OnGuildMatchStatusResponse(message, callBack);
            });
        }

        void OnGuildMatchStatusResponse(Message GuildMatchStatusMessage, UnityAction<ResponseInfo> callBack)
        {
            ResponseInfo responseInfo = new ResponseInfo(GuildMatchStatusMessage);
            if (responseInfo.IsSuccess)
            {
                var netData = GuildMatchStatusMessage.GetExtension(GuildMatchStatusRes.Msg);

                InitByNetData(netData.Status, netData.Countdown);

                callBack(ResponseInfo.SuccessCreate());                
            }
            else
            {
                callBack(responseInfo);
            }
        }
        #endregion

        /// <summary>
        /// Looks up the reward template by id and uses the first match. An id with no template is
        /// answered locally with the score-not-enough error, and no request is sent.
        /// </summary>
        public void GuildMatchBuy(int id, UnityAction<ResponseInfo> callBack)
        {
            List<GuildMatchRewardTemplate> templates = SingletonBase<TemplateCenter>.Instance.GuildMatchRewardTemplateList;
            for (int i = 0; i < templates.Count; i++ )
            {
                if(templates[i].Id == id)
                {
                    OnGuildMatchBuyRequest(templates[i], callBack);
                    return;
                }
            }
            callBack(ResponseInfo.ClientForbiddenCreate(ErrorConst.GuildMatchScoreNotEnough));
        }

        /// <summary>
        /// The template is carried through to the response so that its price and rewards can be
        /// applied there.
        /// </summary>
        void OnGuildMatchBuyRequest(GuildMatchRewardTemplate template, UnityAction<ResponseInfo> callBack)
        {
            var requestBuilder = GuildMatchBuyReq.CreateBuilder();
            requestBuilder.SetId(template.Id);
            Debug.ModelLog("Send GuildMatchBuy Request");
            ModelNetService.RequestData<GuildMatchBuyReq, GuildMatchBuyRes>(Cmds.GUILD_MATCH_BUY, GuildMatchBuyReq.Msg, requestBuilder.Build(), GuildMatchBuyRes.Msg, (Message message) =>
            {
                Debug.ModelLog("Revice GuildMatchBuy Response");
                OnGuildMatchBuyResponse(template, message, callBack);
            });
        }

        /// <summary>
        /// Only after the server confirms is the price taken and the articles granted in the local
        /// player model.
        /// </summary>
        void OnGuildMatchBuyResponse(GuildMatchRewardTemplate template, Message GuildMatchBuyMessage, UnityAction<ResponseInfo> callBack)
        {
            ResponseInfo responseInfo = new ResponseInfo(GuildMatchBuyMessage);
            if (responseInfo.IsSuccess)
            {
                SingletonBase<PlayerModel>.Instance.ArticleCost(template.Price, "工会战奖励兑换");
                SingletonBase<PlayerModel>.Instance.ArticleGet(template.Articles, "工会战奖励兑换");
                callBack(ResponseInfo.SuccessCreate());
            }
            else
            {
                callBack(responseInfo);
            }
        }

        /// <summary>
        /// Fetches the battle video by the record's key and starts a Record battle from its events.
        /// </summary>
        public void GuildMatchRecord(GuildMatchResultData data, UnityAction<ResponseInfo, BattleEvents> callBack)
        {
            SingletonBase<NetModel>.Instance.TKResult(data.VideonKey, Cmds.BATTLE_VIDEO, (ri, message) =>
            {
                if(ri.Status == RequestStatus.SUCCESS)
                {
                    var extensions = message.GetExtension(BattleVideoRes.Msg);

                    GuildMatchRoleData ourRoleData;
                    GuildMatchRoleData enemyRoleData;

                    // ourRoleData always ends up as the offensive side: when we were not
                    // offensive, the two roles are swapped. IsOurOffensive is still passed on to
                    // BattleDataBase.
                    if(data.IsOurOffensive)
                    {
                        ourRoleData = data.OurRole;
                        enemyRoleData = data.EnemyRole;
                    }
                    else
                    {
                        ourRoleData = data.EnemyRole;
                        enemyRoleData = data.OurRole;
                    }

                    // The empty completion callback means nothing happens here when the record
                    // battle is finished.
                    BattleModel.Init(BattleTotalData.Create(BattleTypes.Record,
          new BattleDataBase(0,
              ourRoleData.Name, enemyRoleData.Name, ourRoleData.Head, enemyRoleData.Head, data.IsOurOffensive),
    new BattleResultGuildMatch(ourRoleData.Head, enemyRoleData.Head)), false, extensions.EventsList, (totalData) =>
    {
    });

                    // Reports the type of the first event, so the video must hold at least one
                    // event. On failure the callback gets BattleEvents.NOTHING instead.
                    callBack(ResponseInfo.SuccessCreate(), extensions.GetEvents(0).Type);
                }
                else
                {
                    callBack(ri, BattleEvents.NOTHING);
                }
            });
        }

        /// <summary>
        /// Fills the team of the given type with unlocked heroes of that type, taken in the order
        /// SortHeroListBySortRule gives for Rating and then Id, until the team reaches MaxHeroNum.
        /// Heroes already in the team keep their places. Example: six unlocked heroes and an empty
        /// four-slot team gives the first four in sorted order.
        /// </summary>
        public void ResetMatchTeamByDefault(CharacterTypes type)
        {
            List<HeroModel> myList = SingletonBase<HeroManagerModel>.Instance.GetHeroModelListByType((int)type);
            var list = HeroManagerModel.GetHeroModelListByCondition(myList, new List<HeroGlobalStatus> { HeroGlobalStatus.Unlocked });
            list = HeroManagerModel.SortHeroListBySortRule(list, new List<HeroSortRule> { HeroSortRule.Rating, HeroSortRule.Id });
            var team = PlayerTeams[type];
            for (int i = 0; i < list.Count && team.Heros.Count < team.MaxHeroNum; i++)
            {
                // Entries without HeroData are skipped and do not use up a slot.
                if(list[i].HeroData != null)
                {
                    team.AddHeroById(list[i].Id);
                }
            }
        }
    }
}
