/*
 * Tracks a floor-by-floor challenge mode for the player: up to six hero slots with their current
 * hp and rage, the current floor, stars, daily and history scores, team attack and defense gains,
 * and which floor rewards are claimed. Init loads the floor, battle, buff and reward tables from
 * config and then copies a server snapshot over them. The reward table has to be built before the
 * snapshot because the reward mask is applied by position. Actions such as fighting a boss, taking
 * a floor reward, strengthening or skipping floors each send a protobuf request through
 * ModelNetService. Local state changes only in the response handlers, and most successful handlers
 * move the floor forward through UpFloor. HerosWithPos and HeroPortraitList are kept in step by
 * the add and remove helpers, and IsHerosJoinBattle decides whether a newly added hero is queued
 * for the next boss request.
 */
namespace DalneLio.Px
{
    using System;
    using System.Collections.Generic;
    using DalneLio.ConfigFileManager;
    using DalneLio.Px;
    using DalneLio.Px.Item;
    using com.zenvovex.px.protocol.protobuf;
    using UnityEngine.Events;

    public class ChallengeManagerModel : SingletonModelBase<ChallengeManagerModel>
    {
        /// <summary>
        /// Counts how many times each strengthen option has been bought since the last successful
        /// strengthen request; index 0 is attack, 1 is defense and 2 is heal, matching the switch
        /// in AddStrengthenChoose.
        /// </summary>
        int[] _listStrengthenIndexs = new int[3];

        /// <summary>
        /// Raw history score from the server; TotalScore weights it by the configured ratio before
        /// adding today's score.
        /// </summary>
        int _historyScore;

        /// <summary>
        /// Hero ids added to the team after it has already joined a battle; only these are sent
        /// with the next boss request, and the queue is cleared once that request succeeds.
        /// </summary>
        readonly List<int> _needAddHeros = new List<int>();

        public bool IsBattleReturn;
        public bool[] BuffGottenArray = new bool[3];

        public bool IsHerosJoinBattle;

        public bool IsSaveHeroList;

        /// <summary>
        /// Ids of heroes lost in this challenge; CleanHeroWhoDead uses it to empty their slots.
        /// </summary>
        public List<int> DeadHeros = new List<int>();
        /// <summary>
        /// Ids of team heroes in the order they were added, with no duplicates; every path that
        /// empties a slot also removes the id here, and the list length is the team size
        /// QuickSetTeamHeros relies on.
        /// </summary>
        public List<int> HeroPortraitList = new List<int>();

        public bool IsTop;
        public bool IsUnlock;

        /// <summary>
        /// Six team slots indexed by position, where null means the slot is empty; each entry keeps
        /// that hero's hp, max hp and rage between battles.
        /// </summary>
        public BattleHeroStatusData[] HerosWithPos = new BattleHeroStatusData[6];

        public List<ChallengeRewardData> RewardDatas = new List<ChallengeRewardData>();
        public int TodayScore;

        public ChallengeTemplate[] ChallengeTemplates;
        public ChallengeBattleTemplate[] ChallengeBattleTemplates;
        public ChallengeBuffTemplate[] ChallengeBuffTemplates;

        public int CurrentFloor { get; set; }

        public int CurrentTeamHp { get; set; }

        public int Stars { get; set; }

        public int ThroughFloor { get; set; }

        public int TeamAtkGain { get; set; }

        public int TeamDefGain { get; set; }

        public int BossStar { get; set; }
        /// <summary>
        /// Sums the CombatRating of the hero model behind each occupied slot; empty slots add
        /// nothing, so an empty team rates 0.
        /// </summary>
        public int TeamCombatRating
        {
            get
            {
                int rating = 0;
                for (int i = 0; i < HerosWithPos.Length; i++)
                {
                    if (HerosWithPos[i] != null)
                    {
                        rating +=
                            HeroManagerModel.Instance.GetHeroModelById(HerosWithPos[i].Id).HeroData.CombatRating;
                    }
                }
                return rating;
            }
        }

        /// <summary>
        /// With a history score of 200, a ratio of 0.5 and a today score of 30, the result is
        /// (int)(200 * 0.5) + 30 = 130; only the weighted history part is truncated.
        /// </summary>
        public int TotalScore
        {
            get
            {
                float ratio = PlayerModel.Instance.ConfigTemplate.ChallengeRatio;
                   
                return (int) (_historyScore * ratio) + TodayScore;
            }
        }

        public int MaxFloorNum
        {
            get { return ChallengeTemplates.Length; }
        }
        /// <summary>
        /// Gathers the rewards of every entry whose status is Gotten, then merges them into one
        /// list through MergeItemModels.
        /// </summary>
        public List<ItemModel> AllGottenReward
        {
            get
            {
                List<ItemModel> list = new List<ItemModel>();
                for (int i = 0; i < RewardDatas.Count; i++)
                {
                    if (RewardDatas[i].GetStatus == GetStatus.Gotten)
                    {
                        list.AddRange(RewardDatas[i].Rewards);
                    }
                }
                list = ItemModel.MergeItemModels(list);
                return list;
            }
        }
        /// <summary>
        /// True as soon as any reward entry has the GetAble status.
        /// </summary>
        public bool RewardGetAble
        {
            get
            {
                return RewardDatas.Find(data => { return data.GetStatus == GetStatus.GetAble; }) != null;
            }
        }

        /// <summary>
        /// Templates must load first, because InitByNetData writes the reward mask into RewardDatas
        /// by index.
        /// </summary>
        public void Init(ChallengeData challengeData)
        {
            InitTemplate();
            InitByNetData(challengeData);

        }

        /// <summary>
        /// Copies a server challenge snapshot into the model; the team is rebuilt from the hero
        /// lists only when the snapshot holds heroes.
        /// </summary>
        public void InitByNetData(ChallengeData challengeData)
        {
            IsUnlock = true;
            CurrentFloor = challengeData.CurrentFloor;
            Stars = challengeData.Stars;
            TodayScore = challengeData.Score;
            _historyScore = challengeData.HistoryScore;
            BossStar = challengeData.BossStar;
            ThroughFloor = challengeData.ThroughFloor;
            // The mask is applied by position, so entry i here marks the i-th reward built by
            // InitTemplate as gotten or not.
            List<bool> rewardMask = DataConvertUtility.IntsToBool(challengeData.RewardMaskList);
            for (int i = 0; i < rewardMask.Count; i++)
            {
                RewardDatas[i].Gotten = rewardMask[i];
            }
            TeamAtkGain = challengeData.HeroAtkGain;
            TeamDefGain = challengeData.HeroDefGain;

            // Cleared before the heroes are re-added so that AddHeroToTeam does not queue them in
            // _needAddHeros as new joiners; it is set again once the team is restored.
            IsHerosJoinBattle = false;
            if (challengeData.HerosList != null && challengeData.HerosList.Count > 0)
            {
                for (int i = 0; i < challengeData.HerosCount; i++)
                {
                    IntPair heroState = challengeData.GetHeroStats(i);
                    int maxHp = HeroManagerModel.Instance.GetHeroModelById(challengeData.GetHeros(i)).HeroData.Hp;
                    // A stored hp of 0 is read as full health, so the hero comes back with its
                    // model's max hp.
                    int hp = heroState.One != 0 ? heroState.One : maxHp;

                    AddHeroToTeam(new BattleHeroStatusData(challengeData.GetHeros(i),
                        hp,maxHp,heroState.Two));
                }

                // AddHeroToTeam fills slots in list order, so this step moves each hero into the
                // slot position the server recorded.
                SetTeamPos(new List<int>(challengeData.HeroPosList));

                IsHerosJoinBattle = true;
                IsSaveHeroList = true;
            }
            // Replaces the dead list instead of appending, so a snapshot with no dead heroes
            // clears it.
            DeadHeros = new List<int>();
            if (challengeData.DeadHerosList != null)
            {
                DeadHeros = new List<int>(challengeData.DeadHerosList);
            }
            // Removing dead heroes from slots and clamping the floor both depend on the values set
            // above, so they run last.
            CleanHeroWhoDead();
            RefreshStatusIfTop();
        }

        /// <summary>
        /// Rebuilds every table, and also resets each reward entry to not gotten; a later reward
        /// mask restores the gotten flags.
        /// </summary>
        public void InitTemplate()
        {
            InitChallengeTemplates(ConfigFileReader.Instance.GetConfigFile("challenge"));
            InitChallengeBattleTemplates(ConfigFileReader.Instance.GetConfigFile("challenge_battle"));
            InitChallengeBuffTemplates(ConfigFileReader.Instance.GetConfigFile("challenge_buff"));
            RewardDatas = new List<ChallengeRewardData>();
            var rewardTemplates = TemplateCenter.Instance.ChallengeRewards;
            for (int i = 0; i < rewardTemplates.Count; i++)
            {

                ChallengeRewardTemplate rewardTemplate = TemplateCenter.Instance.ChallengeRewards[i];
                RewardDatas.Add(new ChallengeRewardData(rewardTemplate, false));
            }
        }
        /// <summary>
        /// Builds one template per config row, passing the row index so each template reads its own
        /// row.
        /// </summary>
        void InitChallengeTemplates(ConfigFile configFile)
        {
            ChallengeTemplates = new ChallengeTemplate[configFile.GetRowCount()];
            for (int i = 0; i < ChallengeTemplates.Length; i++)
            {
                ChallengeTemplates[i] = new ChallengeTemplate(i, configFile);
            }
        }
        void InitChallengeBattleTemplates(ConfigFile configFile)
        {
            ChallengeBattleTemplates = new ChallengeBattleTemplate[configFile.GetRowCount()];
            for (int i = 0; i < ChallengeBattleTemplates.Length; i++)
            {
                ChallengeBattleTemplates[i] = new ChallengeBattleTemplate(i, configFile);
            }
        }
        void InitChallengeBuffTemplates(ConfigFile configFile)
        {
            ChallengeBuffTemplates = new ChallengeBuffTemplate[configFile.GetRowCount()];
            for (int i = 0; i < ChallengeBuffTemplates.Length; i++)
            {
                ChallengeBuffTemplates[i] = new ChallengeBuffTemplate(i, configFile);
            }
        }

        /// <summary>
        /// Makes the team match heroIds: heroes in slots but not in the list are dropped first,
        /// which frees slots, and then every id not already placed goes into the first free slot.
        /// </summary>
        public void InitTeamHeros(List<int> heroIds)
        {
            for (int i = 0; i < HerosWithPos.Length; i++)
            {
                if (HerosWithPos[i] != null && !heroIds.Contains(HerosWithPos[i].Id))
                {
                    HeroPortraitList.Remove(HerosWithPos[i].Id);
                    HerosWithPos[i] = null;
                }
            }

            for (int i = 0; i < heroIds.Count; i += 1)
            {
                // Negative ids mark empty positions, as in GetTeamPos output, so they are skipped.
                if (heroIds[i] < 0)
                {
                    continue;
                }
                // Heroes already present keep their slot and their hp, so a re-sent list does not
                // duplicate them or reset their state.
                if (Array.Find(HerosWithPos, data => data != null && data.Id == heroIds[i]) == null)
                {
                    AddHeroToTeam(heroIds[i]);
                }
            }
        }

        /// <summary>
        /// Returns the ids of occupied slots in slot order, without the -1 placeholders that
        /// GetTeamPos uses.
        /// </summary>
        public List<int> GetRealHeroList()
        {
            List<int> heroList = new List<int>();
            for (int i = 0; i < HerosWithPos.Length; i++)
            {
                if (HerosWithPos[i] != null)
                {
                    heroList.Add(HerosWithPos[i].Id);
                }
            }
            return heroList;
        }
        /// <summary>
        /// Empties every slot and the portrait list and marks the team as not joined, so the next
        /// boss request sends the whole new team.
        /// </summary>
        public void CleanTeamHeros()
        {
            for (int i = 0; i < HerosWithPos.Length; i++)
            {
                HerosWithPos[i] = null;
            }
            HeroPortraitList = new List<int>();
            IsHerosJoinBattle = false;
        }
        /// <summary>
        /// Wraps the id in a fresh BattleHeroStatusData, whose starting hp and rage come from that
        /// type's constructor.
        /// </summary>
        void AddHeroToTeam(int heroId)
        {
            AddHeroToTeam(new BattleHeroStatusData(heroId));
        }
        /// <summary>
        /// Places the hero in the first empty slot; when all six slots are full the loop ends
        /// without placing it.
        /// </summary>
        void AddHeroToTeam(BattleHeroStatusData hero)
        {
            for (int i = 0; i < HerosWithPos.Length; i++)
            {
                if (HerosWithPos[i] == null)
                {
                    HerosWithPos[i] = hero;
                    if (hero != null)
                    {
                        // Once the team has already fought, new members are recorded so the next
                        // boss request reports only them.
                        if (IsHerosJoinBattle)
                        {
                            _needAddHeros.Add(hero.Id);
                        }
                        AddHeroIdToPortraits(hero.Id);
                    }

                    break;
                }
            }
        }
        void AddHeroIdToPortraits(int heroId)
        {
            if (!HeroPortraitList.Contains(heroId))
            {
                HeroPortraitList.Add(heroId);
            }
        }
        /// <summary>
        /// Returns six entries, one per slot, with -1 for an empty slot; SetTeamPos accepts the
        /// same shape.
        /// </summary>
        public List<int> GetTeamPos()
        {
            List<int> heroIdInPos = new List<int>();
            for (int i = 0; i < HerosWithPos.Length; i++)
            {
                if (HerosWithPos[i] == null)
                {
                    heroIdInPos.Add(-1);
                }
                else
                {
                    heroIdInPos.Add(HerosWithPos[i].Id);
                }
            }
            return heroIdInPos;
        }
        /// <summary>
        /// Reorders the existing hero objects into the given slot positions, so hp and rage move
        /// with each hero; ids that match no current team hero leave their slot empty and log an
        /// error.
        /// </summary>
        public void SetTeamPos(List<int> heroIdInPos)
        {
            BattleHeroStatusData[] newTeamHeroList = new BattleHeroStatusData[6];

            for (int i = 0; i < heroIdInPos.Count; i++)
            {
                if (heroIdInPos[i] >= 0)
                {
                    newTeamHeroList[i] = Array.Find(HerosWithPos,
                        data => data != null && data.Id == heroIdInPos[i]);
                    if (newTeamHeroList[i] == null)
                    {
                        Debug.LogError("Find null With Pos");
                    }
                }
            }

            // Drops portrait ids whose hero no longer has a slot in the new layout; the index only
            // advances when nothing is removed, because RemoveAt shifts the next item into
            // position i.
            for (int i = 0; i < HeroPortraitList.Count; )
            {
                if (!Array.Exists(newTeamHeroList, data => data != null && data.Id == HeroPortraitList[i]))
                {
                    HeroPortraitList.RemoveAt(i);
                }
                else
                {
                    i += 1;
                }
                
            }

            HerosWithPos = newTeamHeroList;
        }
        /// <summary>
        /// Fills the free unlocked slots with the highest-sorted usable heroes that are not already
        /// on the team.
        /// </summary>
        public void QuickSetTeamHeros()
        {
            List<HeroModel> heroModelList = GetUseableHeroModels();

            int teamSlotCount = 0;

            // Counts unlocked slots from slot 0 and stops at the first locked one; if slots 0 to 3
            // unlock at or below the player's level and slot 4 does not, the count is 4.
            for (int i = 0; i < 6; i++)
            {
                if (UnlockManager.Instance.GetTeamSlotsUnlockLevel(i) <= PlayerModel.Instance.Level)
                {
                    teamSlotCount += 1;
                    continue;
                }
                else
                {
                    break;
                }
            }

            // With 4 unlocked slots, 1 hero already on the team and 10 usable heroes, min(10, 4 -
            // 1) = 3 heroes are added.
            int addHeroCount = Math.Min(heroModelList.Count, teamSlotCount-HeroPortraitList.Count);

            List<int> heroIdList = new List<int>();

            for (int i = 0; i < addHeroCount; i++)
            {
                heroIdList.Add(heroModelList[i].Id);
            }
            // An existing team is only topped up, while an empty team goes through InitTeamHeros,
            // which also drops slot entries that are not in the list.
            if (HeroPortraitList.Count > 0)
            {
                for (int i = 0; i < heroIdList.Count; i++)
                {
                    AddHeroToTeam(heroIdList[i]);
                }
            }
            else
            {
                InitTeamHeros(heroIdList);
            }
           
        }

        /// <summary>
        /// Buys strengthen option index with stars from the current floor's buff template; on
        /// failure tips holds the message and nothing changes.
        /// </summary>
        public bool AddStrengthenChoose(int index, out string tips)
        {
            if (Stars < GetBuffByFloor(CurrentFloor).CostStars[index])
            {
                tips = Const.ChallengeStarNotEnough;
                return false;
            }
            Stars -= GetBuffByFloor(CurrentFloor).CostStars[index];
            #region strengthen
            switch (index)
            {
                case 0:
                    // The buff amount is stored as a scaled integer, so an amount of 0.25 adds 25
                    // to the gain.
                    TeamAtkGain += (int) (GetBuffByFloor(CurrentFloor).BuffAmounts[0]*100);
                    break;
                case 1:
                    TeamDefGain += (int) (GetBuffByFloor(CurrentFloor).BuffAmounts[1]*100);
                    break;
                case 2:
                    for (int i = 0; i < HerosWithPos.Length; i++)
                    {
                        if (HerosWithPos[i] != null)
                        {
                            BattleHeroStatusData heroData = HerosWithPos[i];
                            // Heals each team hero by a share of its own max hp, capped at max hp;
                            // with an amount of 0.5, max hp 1000 and hp 800, hp becomes 1300 and
                            // is then capped to 1000.
                            heroData.Hp += (int) (GetBuffByFloor(CurrentFloor).BuffAmounts[2]*heroData.MaxHp);
                            heroData.Hp = heroData.Hp <= heroData.MaxHp ? heroData.Hp : heroData.MaxHp;
                        }
                    }
                    break;
            }
            #endregion
            // The count is sent to the server by the next strengthen request and reset when that
            // request succeeds.
            _listStrengthenIndexs[index] += 1;
            tips = null;
            return true;
        }
        /// <summary>
        /// Returns an array aligned with the six slots, with null where a slot is empty, so callers
        /// can keep positions.
        /// </summary>
        public HeroModel[] GetCurrentHeroModels()
        {
            if (IsAlreadyChooseHeros())
            {
                HeroModel[] teamHeroModels = new HeroModel[HerosWithPos.Length]; ;
                for (int i = 0; i < HerosWithPos.Length; i++)
                {
                    if (HerosWithPos[i] != null)
                    {
                        teamHeroModels[i] = HeroManagerModel.Instance.GetHeroModelById(HerosWithPos[i].Id);
                    }

                }
                return teamHeroModels;
            }
            return null;
        }

        /// <summary>
        /// Dead heroes are removed from their slots first, so callers see the team without them.
        /// </summary>
        public bool IsAlreadyChooseHeros()
        {
            CleanHeroWhoDead();
            return HerosWithPos.Length != 0;
        }
        public bool IsHeroDead(int heroId)
        {
            for (int i = 0; i < DeadHeros.Count; i++)
            {
                if (DeadHeros[i] == heroId)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Empties every slot whose hero is in DeadHeros and removes that hero from the portrait
        /// list.
        /// </summary>
        void CleanHeroWhoDead()
        {
            for (int i = 0; i < HerosWithPos.Length; i++)
            {
                if (HerosWithPos[i] != null && IsHeroDead(HerosWithPos[i].Id))
                {
                    HeroPortraitList.Remove(HerosWithPos[i].Id);
                    HerosWithPos[i] = null;
                }
            }

        }

        /// <summary>
        /// Starts from the owned heroes, drops those with ChallengeDead status and those already in
        /// a slot, then sorts the rest by rating; QuickSetTeamHeros takes heroes from the front of
        /// this list.
        /// </summary>
        List<HeroModel> GetUseableHeroModels()
        {
            List<HeroModel> modelList = HeroManagerModel.Instance.GetOwnedHeroModelList();
            modelList = HeroManagerModel.GetHeroModelListByExclusionConditions(modelList,
                new List<HeroGlobalStatus>() { HeroGlobalStatus.ChallengeDead });

            for (int i = 0; i < HerosWithPos.Length; i++)
            {
                if (HerosWithPos[i] != null)
                {
                    var index = modelList.FindIndex(data => data.Id == HerosWithPos[i].Id);
                    if (index >= 0)
                    {
                        modelList.RemoveAt(index);
                    }
                }
            }

            modelList = HeroManagerModel.SortHeroListBySortRule(modelList,
                new List<HeroSortRule>() { HeroSortRule.Rating });

            return modelList;
        }

        /// <summary>
        /// Values follow declaration order, so a template Type of 0 means Battle, 1 Reward and 2
        /// Strengthen.
        /// </summary>
        public enum ChallengeFloorType
        {
            Battle,
            Reward,
            Strengthen
        }

        public ChallengeFloorType GetFloorType(int floor)
        {
            return (ChallengeFloorType)ChallengeTemplates[floor].Type;
        }
        /// <summary>
        /// A floor's TypeId indexes the battle table for battle floors, and the buff table in
        /// GetBuffByFloor, so it should be read only for a floor of the matching type.
        /// </summary>
        public CharacterModel GetBossByFloor(int floor)
        {
            int heroId = ChallengeBattleTemplates[ChallengeTemplates[floor].TypeId].BossId;
            CharacterModel characterModel = CharacterModel.Create(heroId);
            return characterModel;
        }
        public int[] GetBossAtksByFloor(int floor)
        {
            return ChallengeBattleTemplates[ChallengeTemplates[floor].TypeId].BossRating;
        }
        /// <summary>
        /// Scores are indexed by star count minus one, as in OnChallengeBossResponse.
        /// </summary>
        public int[] GetBattleScoreByFloor(int floor)
        {
            return ChallengeBattleTemplates[ChallengeTemplates[floor].TypeId].Scores;
        }
        public bool GetIsSaveByFloor(int floor)
        {
            return ChallengeTemplates[floor].Save;
        }

        public ChallengeBuffTemplate GetBuffByFloor(int floor)
        {
            return ChallengeBuffTemplates[ChallengeTemplates[floor].TypeId];
        }

        /// <summary>
        /// Moves the floor forward, then clamps it at the last floor and sets IsTop when it runs
        /// past the end.
        /// </summary>
        public void UpFloor(int incrementFloor)
        {
            CurrentFloor += incrementFloor;
            RefreshStatusIfTop();

        }
        void RefreshStatusIfTop()
        {
            // With 10 floor templates, reaching floor 10 sets IsTop and pulls the floor back to 9,
            // so lookups by CurrentFloor stay within the tables.
            if (CurrentFloor >= ChallengeTemplates.Length)
            {
                IsTop = true;
                CurrentFloor = ChallengeTemplates.Length - 1;
            }
        }

        /// <summary>
        /// Floors below ThroughFloor can be skipped with ThroughChallengeFloor.
        /// </summary>
        public bool CheckIsThrough(int floor)
        {
            return floor < ThroughFloor;
        }

        #region Net
        #region UnlockChallengeRequest
        public void UnlockChallenge(UnityAction<ResponseInfo> callBack)
        {
            OnUnlockChallengeRequest(callBack);
        }
        void OnUnlockChallengeRequest(UnityAction<ResponseInfo> callBack)
        {
            UnlockChallengeReq.Builder request = UnlockChallengeReq.CreateBuilder();
            Debug.ModelLog("Send UnlockChallenge Request");
            ModelNetService.RequestData(Cmds.UNLOCK_CHALLENGE, UnlockChallengeReq.Msg, request.Build(),
                UnlockChallengeRes.Msg, (message) =>
                {
                    Debug.ModelLog("Revice UnlockChallenge Response");
                    OnUnlockChallengeResponse(message, callBack);
                });
        }
        /// <summary>
        /// The model only changes on success, but the callback gets the response either way.
        /// </summary>
        void OnUnlockChallengeResponse(Message UnlockChallengeMessage, UnityAction<ResponseInfo> callBack)
        {
            ResponseInfo responseInfo = new ResponseInfo(UnlockChallengeMessage);
            if (responseInfo.IsSuccess)
            {
                IsUnlock = true;
                InitTemplate();
            }

            callBack(responseInfo);
        }
        #endregion
        #region ChallengeBossRequest

        /// <summary>
        /// The combat and win-summary views are pointed back to the challenge before the request
        /// goes out, and the chosen star is kept in BossStar.
        /// </summary>
        public void ChallengeBoss(int star, UnityAction<bool, string> callBack)
        {
            CombatView.SummaryType = SummaryTypeEnum.Challenge;
            WinSummaryView.BackType = WinSummaryView.BackToType.Challenge;
            BossStar = star;
            OnChallengeBossRequest(star, callBack);
        }
        void OnChallengeBossRequest(int star, UnityAction<bool, string> callBack)
        {
            ChallengeBossReq.Builder request = ChallengeBossReq.CreateBuilder();
            // A team that has already fought sends only the heroes queued since then, while a team
            // that has not fought sends every slotted hero; in both cases the full slot layout
            // follows.
            if (IsHerosJoinBattle && _needAddHeros.Count > 0)
            {
                for (int i = 0; i < _needAddHeros.Count; i++)
                {
                    request.AddHeros(_needAddHeros[i]);
                }
            }
            else if (!IsHerosJoinBattle)
            {
                for (int i = 0; i < HerosWithPos.Length; i++)
                {
                    if (HerosWithPos[i] != null)
                    {
                        request.AddHeros(HerosWithPos[i].Id); 
                    }
                }
            }

            request.AddRangeHeroPos(GetTeamPos());
            request.SetDate(TimeCenter.Instance.EpochDate);
            request.SetStar(star);
            Debug.ModelLog("Send ChallengeBoss Request");
            ModelNetService.RequestData(Cmds.CHALLENGE_BOSS, ChallengeBossReq.Msg, request.Build(),
                ChallengeBossRes.Msg, (message) =>
                {
                    Debug.ModelLog("Revice ChallengeBoss Response");
                    OnChallengeBossResponse(star, message, callBack);
                });
        }

        void OnChallengeBossResponse(int star, Message ChallengeBossMessage, UnityAction<bool, string> callBack)
        {
            if (NetModel.CheckResponse(ChallengeBossMessage, true))
            {
                ChallengeBossRes ChallengeBossRes = ChallengeBossMessage.GetExtension(ChallengeBossRes.Msg);
                // Star is 1-based, so a 3-star fight takes Scores[2].
                int score = GetBattleScoreByFloor(CurrentFloor)[star - 1];
                BattleDataBase challengeBattleData = new BattleDataBase(0, PlayerModel.Instance.NickName,
                    GetBossByFloor(CurrentFloor).CharacterTemplate.Name, PlayerModel.Instance.Head, GetBossByFloor(CurrentFloor).Id,true);
                // The battle plays back the server's event list, and OnChallengeBattleFinish
                // applies the result afterwards.
                BattleModel.Init(BattleTotalData.CreateChallenge(challengeBattleData,
                    new BattleResultChallenge(CurrentFloor, star, score)), true, ChallengeBossRes.EventsList,
                    OnChallengeBattleFinish);

                // From here on the team counts as joined, so heroes added later are queued in
                // _needAddHeros.
                IsHerosJoinBattle = true;
                IsSaveHeroList = true;
                _needAddHeros.Clear();

                callBack(true, string.Empty);
            }
            else
            {
                callBack(false, "Error ChallengeBoss");
                Debug.ModelLog("Error ChallengeBoss " + ChallengeBossMessage.Cmd);
            }
        }
        /// <summary>
        /// Applies a battle result: a win keeps survivors, adds stars and score and climbs one
        /// floor; a loss marks the whole team dead and clears it.
        /// </summary>
        void OnChallengeBattleFinish(BattleTotalData resultDataBase)
        {
            var data = resultDataBase.ResultData as BattleResultChallenge;
            if (data.OffensiveWin)
            {
                SingletonBase<GlobalMessage>.Instance.DataLogEvent.Invoke(DataLogType.DailyChallengeFloorThrough, 1);
                Stars += data.StarCount;
                TodayScore += data.Score;
                IsBattleReturn = true;
                // HeroStatus holds one entry per occupied slot in slot order, so j counts only
                // filled slots; with slots 0 and 3 filled, slot 0 reads HeroStatus[0] and slot 3
                // reads HeroStatus[1].
                int j = 0;
                for (int i = 0; i < HerosWithPos.Length; i++)
                {
                    if (HerosWithPos[i] != null)
                    {
                        IntPair heroStatus = data.HeroStatus[j];
                        // A hero with hp above 0 keeps its new hp and rage; otherwise it is
                        // recorded as dead and its slot is cleared below.
                        if (heroStatus.One > 0)
                        {
                            HerosWithPos[i].Hp = heroStatus.One;
                            HerosWithPos[i].Rage = heroStatus.Two;
                        }
                        else
                        {
                            DeadHeros.Add(HerosWithPos[i].Id);
                        }
                        j += 1;
                    }
                }
                // Dead heroes must leave their slots before the floor changes, so the next floor
                // starts with only the survivors.
                CleanHeroWhoDead();
                UpFloor(1);
            }
            else
            {
                for (int i = 0; i < HerosWithPos.Length; i++)
                {
                    if (HerosWithPos[i] != null)
                    {
                        DeadHeros.Add(HerosWithPos[i].Id);
                    }
                }
                CleanTeamHeros();
            }
        }
        #endregion

        #region GetChallengeReward HD
        public void GetChallengeReward(UnityAction<bool, IList<global::com.garratia.trash.TOArticle>, string> callBack)
        {
            // Taking a floor reward resets BossStar, as strengthening does.
            BossStar = 0;
            OnGetChallengeRewardRequest(callBack);
        }
        void OnGetChallengeRewardRequest(UnityAction<bool, IList<global::com.garratia.trash.TOArticle>, string> callBack)
        {
            GetChallengeRewardReq.Builder request = GetChallengeRewardReq.CreateBuilder();
            request.SetDate(TimeCenter.Instance.EpochDate);
            Debug.ModelLog("Send GetChallengeReward Request");
            ModelNetService.RequestData(Cmds.GET_CHALLENGE_REWARD, GetChallengeRewardReq.Msg, request.Build(),
                GetChallengeRewardRes.Msg, (message) =>
                {
                    Debug.ModelLog("Revice GetChallengeReward Response");
                    OnGetChallengeRewardResponse(message, callBack);
                });
        }
        void OnGetChallengeRewardResponse(Message GetChallengeRewardMessage, UnityAction<bool, IList<global::com.garratia.trash.TOArticle>, string> callBack)
        {
            if (NetModel.CheckResponse(GetChallengeRewardMessage, true))
            {

                GetChallengeRewardRes GetChallengeRewardRes = GetChallengeRewardMessage.GetExtension(GetChallengeRewardRes.Msg);
                // The server's reward list is turned into item models and credited to the player
                // before the floor moves on.
                PlayerModel.Instance.ArticleGet(DataConvertUtility.ArticlesToItemModels(GetChallengeRewardRes.RewardsList),"挑战奖励");
                UpFloor(1);

                callBack(true, GetChallengeRewardRes.RewardsList, string.Empty);
            }
            else
            {
                callBack(false, null, "Error GetChallengeReward");
                Debug.ModelLog("Error GetChallengeReward " + GetChallengeRewardMessage.Cmd);
            }
        }
        #endregion
        #region StrengthenChallengeTeamRequest

        /// <summary>
        /// Sends the pending strengthen counts; when isToNext is true the floor also advances after
        /// a successful response.
        /// </summary>
        public void StrengthenChallengeTeam(bool isToNext, UnityAction<bool, string> callBack)
        {
            BossStar = 0;
            if (isToNext || _listStrengthenIndexs.Length > 0)
            {
                OnStrengthenChallengeTeamRequest(isToNext, callBack);
            }
            else
            {
                callBack(true, string.Empty);
            }

        }
        void OnStrengthenChallengeTeamRequest(bool isToNext, UnityAction<bool, string> callBack)
        {
            StrengthenChallengeTeamReq.Builder request = StrengthenChallengeTeamReq.CreateBuilder();
            request.SetToNext(isToNext);
            request.SetDate(TimeCenter.Instance.EpochDate);
            // Only options bought at least once are sent, each as a pair of option index and times
            // bought.
            for (int i = 0; i < _listStrengthenIndexs.Length; i++)
            {
                if (_listStrengthenIndexs[i] > 0)
                {
                    request.AddItems(IntPair.CreateBuilder().SetOne(i).SetTwo(_listStrengthenIndexs[i]));
                }
            }
            Debug.ModelLog("Send StrengthenChallengeTeam Request");
            ModelNetService.RequestData(Cmds.STRENGTHEN_CHALLENGE_TEAM, StrengthenChallengeTeamReq.Msg, request.Build(),
                StrengthenChallengeTeamRes.Msg, (message) =>
                {
                    Debug.ModelLog("Revice StrengthenChallengeTeam Response");
                    OnStrengthenChallengeTeamResponse(isToNext, message, callBack);
                });
        }
        void OnStrengthenChallengeTeamResponse(bool isToNext, Message StrengthenChallengeTeamMessage, UnityAction<bool, string> callBack)
        {
            if (NetModel.CheckResponse(StrengthenChallengeTeamMessage, true))
            {
                StrengthenChallengeTeamRes StrengthenChallengeTeamRes = StrengthenChallengeTeamMessage.GetExtension(StrengthenChallengeTeamRes.Msg);
                // The counters reset only after the server accepts them, so a failed request
                // leaves them to be sent again.
                _listStrengthenIndexs = new int[3];
                if (isToNext)
                {
                    UpFloor(1);
                }
                callBack(true, string.Empty);
            }
            else
            {
                callBack(false, "Error StrengthenChallengeTeam");
                Debug.ModelLog("Error StrengthenChallengeTeam " + StrengthenChallengeTeamMessage.Cmd);
            }
        }

        #endregion

        public void ThroughChallengeFloor(UnityAction<bool, IList<com.garratia.trash.TOArticle>, string> callBack)
        {
            OnThroughChallengeFloorRequest(callBack);
        }
        void OnThroughChallengeFloorRequest(UnityAction<bool, IList<global::com.garratia.trash.TOArticle>, string> callBack)
        {
            ThroughChallengeFloorReq.Builder request = ThroughChallengeFloorReq.CreateBuilder();
            Debug.ModelLog("Send ThroughChallengeFloor Request");
            request.SetDate(TimeCenter.Instance.EpochDate);
            ModelNetService.RequestData(Cmds.THROUGH_CHALLENGE_FLOOR, ThroughChallengeFloorReq.Msg, request.Build(),
                ThroughChallengeFloorRes.Msg, (message) =>
                {
                    Debug.ModelLog("Revice ThroughChallengeFloor Response");
                    OnThroughChallengeFloorResponse(message, callBack);
                });
        }
        void OnThroughChallengeFloorResponse(Message ThroughChallengeFloorMessage, UnityAction<bool, global::System.Collections.Generic.IList<global::com.garratia.trash.TOArticle>, string> callBack)
        {
            if (NetModel.CheckResponse(ThroughChallengeFloorMessage, true))
            {
                ThroughChallengeFloorRes ThroughChallengeFloorRes = ThroughChallengeFloorMessage.GetExtension(ThroughChallengeFloorRes.Msg);
                // Each skipped battle floor is credited as a 3-star win, giving Scores[2] and 3
                // stars; with CurrentFloor 2, ThroughFloor 5 and floors 2 and 4 being battles, the
                // team gains 6 stars.
                for (int i = CurrentFloor; i < ThroughFloor; i++)
                {
                    if (GetFloorType(i)==ChallengeFloorType.Battle)
                    {
                        TodayScore += GetBattleScoreByFloor(i)[2];
                        Stars += 3;
                    }
                }
                // Worked out before UpFloor changes CurrentFloor; the same count is then reported
                // to the data log.
                int throughCount = ThroughFloor - CurrentFloor;
                UpFloor(throughCount);
                SingletonBase<GlobalMessage>.Instance.DataLogEvent.Invoke(DataLogType.DailyChallengeFloorThrough,throughCount);
                callBack(true, (ThroughChallengeFloorRes.RewardsList), string.Empty);
            }
            else
            {
                callBack(false,null, string.Empty);
                Debug.ModelLog("Error ThroughChallengeFloor " + ThroughChallengeFloorMessage.Cmd);
            }
        }

        /// <summary>
        /// Claims the star reward entry with this id; on success the entry gives its rewards to the
        /// player and they are passed to the callback.
        /// </summary>
        public void GetChallengeStarReward(int id,UnityAction<ResponseInfo, List<ItemModel>> callBack)
        {
            OnGetChallengeStarRewardRequest(id, callBack);
        }
        void OnGetChallengeStarRewardRequest(int id, UnityAction<ResponseInfo, List<ItemModel>> callBack)
        {
            GetChallengeStarRewardReq.Builder request = GetChallengeStarRewardReq.CreateBuilder();
            request.SetId(id);
            Debug.ModelLog("Send GetChallengeStarReward Request");
            ModelNetService.RequestData(Cmds.GET_CHALLENGE_STAR_REWARD, GetChallengeStarRewardReq.Msg, request.Build(),
                GetChallengeStarRewardRes.Msg, (message) =>
                {
                    Debug.ModelLog("Revice GetChallengeStarReward Response");
                    OnGetChallengeStarRewardResponse(id, message, callBack);
                });
        }
        void OnGetChallengeStarRewardResponse(int id, Message GetChallengeStarRewardMessage, UnityAction<ResponseInfo, List<ItemModel>> callBack)
        {
            ResponseInfo responseInfo = new ResponseInfo(GetChallengeStarRewardMessage);
            if (responseInfo.IsSuccess)
            {
                ChallengeRewardData rewardData=
                    RewardDatas.Find(x => x.Id == id);
                rewardData.GiveToPlayer();
                callBack(responseInfo, rewardData.Rewards);
            }
            else
            {
                callBack(responseInfo, null);
            }

        }

        #endregion
    }
}
