/*
 * Holds the client state for a team-and-scene feature: a display entry per scene template, a list
 * of team slots, exchange formulas with their used counts, and a running combat rating total. Init
 * builds all of these from the template center and optional server data, then hands the same
 * server data to StarCraftSceneModel. Team changes are made on the slot objects first and then
 * sent as a list of hero ids, and a successful response writes those ids back into the filled
 * slots. Entering a scene sends the scene id and, on success, passes the returned boxes and
 * players to StarCraftSceneModel.
 */
using com.zenvovex.px.protocol.protobuf;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.Events;

namespace DalneLio.Px
{
    public class StarCraftModel : SingletonModelBase<StarCraftModel>
    {
        public List<StarCraftSceneShowData> SceneShowDatas;                                                                                 // 特勤局场景显示数据
        public List<StarCraftTeamSlotsData> TeamSlots;                                                                                      // 特勤局队伍槽位数据
        /// <summary>
        /// Sum of the deltas passed to CombatRatingChanged since the last Init; it is never
        /// recomputed from the slots themselves.
        /// </summary>
        public int CurrentTeamCombatRating;                                                                                                 // 当前队伍战力值
        public List<StarCraftFormulaData> ConvertFormulas;                                                                                  // 兑换公式数据
                                                                                                           
        public StarCraftConfigTemplate Config;                                                                                              // 系统设置

        #region 初始化数据

        /// <summary>
        /// Rebuilds every list from scratch, so calling it again drops earlier slot and formula
        /// state. The rating is zeroed before the slots are built because each slot is given
        /// CombatRatingChanged as its callback. netData may be null, which leaves every slot empty
        /// and every exchange count at 0.
        /// </summary>
        public void Init(GardenData netData)
        {
            CurrentTeamCombatRating = 0;                                                                                                    // 战力重置为0
            Config = SingletonBase<TemplateCenter>.Instance.ScConfigTemplate;                                                               // 取得基础设置数据
            InitSceneShowDatas();                                                                                                           // 初始化显示场景数据
            InitTeamSlots(netData);                                                                                                         // 初始化队伍槽位
            InitStore(netData);                                                                                                             // 初始化商店数据
            SingletonBase<StarCraftSceneModel>.Instance.Init(netData);                                                                      // 初始化具体场景数据
        }

        // 初始化商店
        private void InitStore(GardenData netData)
        {
            ConvertFormulas = new List<StarCraftFormulaData>();                                                                             // 初始化公式数据
            List<StarCraftStoreTemplate> storeTemplates = SingletonBase<TemplateCenter>.Instance.StarCraftStoreTemplates;                   // 获取所有商店兑换公式
            // Maps the first value of each server pair to a used count; Dictionary.Add throws if
            // the server sends the same first value twice.
            Dictionary<int, int> netShopTimesDic = new Dictionary<int, int>();
            if (netData != null)
            {
                for (int i = 0; i < netData.ShopTimesCount; i++)                                                                            // 取得公式兑换次数数据
                {
                    IntPair shopTime = netData.GetShopTimes(i);
                    netShopTimesDic.Add(shopTime.One, shopTime.Two);
                }
            }
            for (int i = 0; i < storeTemplates.Count; i++)                                                                                  // 所有公式
            {
                // The lookup key is the template's list index i, not a field of the template. For
                // example, server pairs (0,3) and (2,1) give formulas 0 and 2 starting counts of 3
                // and 1, and every other formula starts at 0.
                ConvertFormulas.Add(new StarCraftFormulaData(storeTemplates[i], netShopTimesDic.ContainsKey(i) ? netShopTimesDic[i] : 0));  // 构建特勤局公式数据，保存兑换公式
            }
        }

        // 初始化特勤局队伍槽数据
        private void InitTeamSlots(GardenData netData)
        {
            TeamSlots = new List<StarCraftTeamSlotsData>();                                                                                 // 初始化队伍槽数据
            List<StarCraftTeamSlotsTemplate> slotTemplates = SingletonBase<TemplateCenter>.Instance.StarCraftTeamSlotsTemplates;            // 所有队伍槽模板

            for (int i = 0; i < slotTemplates.Count; i++)                                                                                   // 所有队伍槽
            {
                TeamSlots.Add(new StarCraftTeamSlotsData(slotTemplates[i], CombatRatingChanged));                                           // 构建队伍槽数据，数据为空
                // Server team entries line up with slots by position: with 4 slot templates and
                // TeamCount 2, slots 0 and 1 get heroes and slots 2 and 3 stay empty.
                if (netData != null && i < netData.TeamCount)                                                                               // 取得网络数据不为空，且对应队伍槽中有人
                {
                    TeamSlots[i].SetHero(netData.GetTeam(i));                                                                               // 将网络数据中队伍对应位置的英雄id传给队伍数据
                }
            }
        }

        // 初始化特勤局场景显示数据
        private void InitSceneShowDatas()
        {
            SceneShowDatas = new List<StarCraftSceneShowData>();                                                                        // 场景存储数据
            List<StarCraftSceneTemplate> sceneTemplates = SingletonBase<TemplateCenter>.Instance.StarCraftSceneTemplates;               // 所有特勤局场景模板
            for (int i = 0; i < sceneTemplates.Count; i++)                                                                              // 所有场景
            {
                SceneShowDatas.Add(new StarCraftSceneShowData(sceneTemplates[i]));                                                      // 构建特勤局场景显示数据
            }
        }

        #endregion

        #region 特勤局队伍槽设定

        // 队伍快速设定,不发送协议
        public void QuickSetTeamWithoutSave()
        {
            List<HeroModel> models = SingletonBase<HeroManagerModel>.Instance.GetOwnedHeroModelList();
            // Owned heroes are ordered by the Rating rule alone, so slot i receives the i-th hero
            // of that order.
            models = HeroManagerModel.SortHeroListBySortRule(models, new List<HeroSortRule>()
            {
                HeroSortRule.Rating,
            });
            int i;
            for (i = 0; i < TeamSlots.Count; i++)
            {
                // Stops at the first locked slot or when heroes run out. For example, 5 slots with
                // 3 unlocked and 2 owned heroes fills slots 0 and 1 and breaks at i = 2. Slots
                // past the break keep whatever hero they already had.
                if (!TeamSlots[i].IsUnlock || i >= models.Count)
                    break;
                TeamSlots[i].SetHero(models[i].Id);
            }
        }

        /// <summary>
        /// Changes the slots locally before sending, so if the request fails the slots still hold
        /// the quick-set heroes while the callback reports the failure.
        /// </summary>
        public void QuickSetTeam(UnityAction<ResponseInfo> callback)
        {
            QuickSetTeamWithoutSave();
            OnGardenTeamRequest(GetHeroIdsWithSlots(), callback);
        }

        // 设置队伍槽位
        public void SaveTeamSlots(UnityAction<ResponseInfo> callback)
        {
            OnGardenTeamRequest(GetHeroIdsWithSlots(), callback);
        }

        // 队伍设定协议请求
        private void OnGardenTeamRequest(List<int> heroIds, UnityAction<ResponseInfo> callBack)
        {
            GardenTeamReq.Builder req = GardenTeamReq.CreateBuilder();
            req.AddRangeHeros(heroIds);
            Debug.ModelLog("Send GardenTeam Request");
            // The lambda captures heroIds, so the response writes back exactly the ids that were
            // sent, even if the slots change while the request is pending.
            ModelNetService.RequestData(Cmds.GARDEN_TEAM, GardenTeamReq.Msg, req.Build(), GardenTeamRes.Msg, message =>
            {
                Debug.ModelLog("Revice GardenTeam Response");
                OnGardenTeamResponse(heroIds, message, callBack);
            });
        }

        // 队伍设定协议返回
        private void OnGardenTeamResponse(List<int> heroIds, Message gardenTeamMessage, UnityAction<ResponseInfo> callBack)
        {
            ResponseInfo info = new ResponseInfo(gardenTeamMessage);
            // Nothing is rolled back on failure; the slots keep their local values and only the
            // callback learns the result.
            if (info.IsSuccess)
            {
                int k = 0;
                for (int i = 0; i < TeamSlots.Count && k < heroIds.Count; i++)
                {
                    // The ids were collected from filled slots in order, skipping empty ones, so
                    // each id goes back to the next filled slot and empty slots stay empty.
                    if (TeamSlots[i].Hero != null)
                    {
                        TeamSlots[i].SetHero(heroIds[k++]);
                    }
                }
            }
            // Runs on both success and failure, after any write-back to the slots.
            callBack.SafeInvoke(info);
        }

        // 取得设定好的队伍槽
        private List<int> GetHeroIdsWithSlots()
        {
            // Empty slots are skipped, so the list carries no slot positions and is shorter than
            // TeamSlots when there are gaps. For example, heroes in slots 0 and 2 give a two-item
            // list.
            List<int> heroIds = new List<int>();
            for (int i = 0; i < TeamSlots.Count; i++)
            {
                if (TeamSlots[i].Hero != null)
                {
                    heroIds.Add(TeamSlots[i].Hero.Id);
                }
            }
            return heroIds;
        }
        #endregion

        #region 特勤局场景进入

        // 进入特勤局场景
        public void EnterScene(int sceneId, UnityAction<ResponseInfo> callback)
        {
            OnGardenEnterRequest(sceneId, callback);
        }

        // 特勤局场景请求
        private void OnGardenEnterRequest(int sceneId, UnityAction<ResponseInfo> callBack)
        {
            GardenEnterReq.Builder req = GardenEnterReq.CreateBuilder();
            req.SetId(sceneId);
            Debug.ModelLog("Send GardenEnter Request");
            ModelNetService.RequestData(Cmds.GARDEN_ENTER, GardenEnterReq.Msg, req.Build(), GardenEnterRes.Msg, message =>
            {
                Debug.ModelLog("Revice GardenEnter Response");
                OnGardenEnterResponse(sceneId, message, callBack);
            });
        }

        // 特勤局场景返回
        private void OnGardenEnterResponse(int sceneId, Message gardenEnterMessage, UnityAction<ResponseInfo> callBack)
        {
            ResponseInfo info = new ResponseInfo(gardenEnterMessage);
            if (info.IsSuccess)
            {
                // The response extension is read only after the success check.
                GardenEnterRes res = gardenEnterMessage.GetExtension(GardenEnterRes.Msg);
                // The first slot's hero id is passed along, so this path expects slot 0 to hold a
                // hero.
                SingletonBase<StarCraftSceneModel>.Instance.InitScence(sceneId, res.BoxesList, res.PlayersList, TeamSlots[0].Hero.Id);
            }
            callBack.SafeInvoke(info);
        }
        #endregion

        // 战力改变事件
        private void CombatRatingChanged(int changedValue)
        {
            // Adds a delta rather than setting a value: a slot reporting +500 and then -200 leaves
            // the total 300 higher than before.
            CurrentTeamCombatRating += changedValue;
        }
    }
}
