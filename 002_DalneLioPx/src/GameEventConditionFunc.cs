/*
 * Evaluates one named condition against live game state. IsTrue picks a private check from
 * FuncName and the number of entries in ParamList, and each check compares its integer parameters
 * with current state. Most checks read a singleton model (heroes, story, battle, buildings, bag,
 * arena, challenge, guild, player); the others read PlayerPrefs or a static flag. The result is
 * flipped when IsInvert is set, and ToString writes the same pieces back out as text. Checks with
 * optional parameters treat 0 or -1 as "skip this part".
 */
using System;
using System.Linq;
using System.Collections.Generic;
using DalneLio.Px.Item;
using UnityEngine;

namespace DalneLio.Px{
    /// <summary>
    /// One parsed call whose public fields are filled from outside and read on every IsTrue call,
    /// so ParamList must hold at least as many entries as the chosen check indexes.
    /// </summary>
    public class GameEventConditionFunc {
        public bool IsInvert;
        public string FuncName;
        public List<int> ParamList;


        /// <summary>
        /// Writes an optional "!", then the name and the comma-joined parameters; IsInvert true,
        /// FuncName "char" and ParamList [3,2] give "!char(3,2)".
        /// </summary>
        public override string ToString() {
            return (IsInvert ? "!" : string.Empty) + FuncName + "(" + string.Join(",", ParamList.Select(x => x.ToString()).ToArray()) + ")";
        }

		public bool IsTrue() {
			// Stays false when FuncName is not supported or the parameter count matches no case,
			// so an inverted condition of that kind returns true.
			bool ret = false;
			if (FuncName.Equals("char")) {
				// One to four parameters fill Char's trailing defaults; [5,2] checks that hero 5
				// is unlocked with at least 2 stars and skips the quality and level checks.
				switch (ParamList.Count) {
				case 1:
					ret = Char(ParamList[0]);
					break;
				case 2:
					ret = Char(ParamList[0], ParamList[1]);
					break;
				case 3:
					ret = Char(ParamList[0], ParamList[1], ParamList[2]);
					break;
				case 4:
					ret = Char(ParamList[0], ParamList[1], ParamList[2], ParamList[3]);
					break;
				default:
					Debug.LogError("角色条件参数数量错误：" + ParamList);
					break;
				}
			} else if (FuncName.Equals("story")) {
				// Checks with a fixed arity index ParamList directly, so a list that is too short
				// throws ArgumentOutOfRangeException instead of logging an error.
				ret = Story(ParamList[0]);
			} else if (FuncName.Equals("combat")) {
				// Zero parameters accept any battle in the combat scene; one parameter also
				// requires a story battle with that level id.
				switch (ParamList.Count) {
				case 0:
					ret = Combat();
					break;
				case 1:
					ret = Combat(ParamList[0]);
					break;
				default:
					Debug.LogError("战斗条件参数数量错误: " + ParamList);
					break;
				}
			} else if (FuncName.Equals("explore")) {
				switch (ParamList.Count) {
				case 0:
					ret = Explore();
					break;
				case 1:
					ret = Explore(ParamList[0]);
					break;
				default:
					Debug.LogError("探险条件参数数量错误: " + ParamList);
					break;
				}
			} else if (FuncName.Equals("step")) {
				ret = Step(ParamList[0]);
			}else if (FuncName.Equals("step_local")) {
				ret = StepLocal(ParamList[0]);
			} else if (FuncName.Equals("building")) {
				switch (ParamList.Count) {
				case 1:
					ret = Building(ParamList[0]);
					break;
				case 2:
					ret = Building(ParamList[0], ParamList[1]);
					break;
				default:
					Debug.LogError("建筑条件参数数量错误: " + ParamList);
					break;
				}
			} else if (FuncName.Equals("material")) {
				ret = Material(ParamList[0], ParamList[1]);
			} else if (FuncName.Equals("story_chest")) {
				ret = StoryChest(ParamList[0]);
			} else if (FuncName.Equals("star_chest")) {
				ret = StarChest(ParamList[0], ParamList[1]);
			} else if (FuncName.Equals("equip")) {
				ret = Equip(ParamList[0], ParamList[1], ParamList[2], ParamList[3]);
			} else if (FuncName.Equals("skill")) {
				ret = Skill(ParamList[0], ParamList[1], ParamList[2]);
			} else if (FuncName.Equals("player")) {
				ret = Player(ParamList[0]);
			} else if (FuncName.Equals("arena_team")) {
				ret = ArenaTeam(ParamList[0]);
			} else if (FuncName.Equals("challenge_team")) {
				ret = ChallengeTeam(ParamList[0]);
			} else if(FuncName.Equals("team")) {
				ret = Team(ParamList[0]);
			} else if(FuncName.Equals("challenge_chest")) {
				ret = ChallengeChestGetable(ParamList[0]);
			} else if(FuncName.Equals("arena_daily_chest")) {
				ret = ArenaDailyChestGetable(ParamList[0]);
			} else if(FuncName.Equals("arena_rank_chest")) {
                ret = ArenaRankChestGetable(ParamList[0]);
            } else if(FuncName.Equals("tut_end")) {
                ret = IsTutEnd();
            } else if(FuncName.Equals("recommend_role")) {
                ret = IsRecommendRole();
            } else if(FuncName.Equals("guild_level")) {
                ret = IsGuildLevelEnough(ParamList[0]);
            } else if(FuncName.Equals("equiplable"))
            {
                ret = IsEquipLableUnLock();
            }
            else {
                Debug.LogError("未支持的条件：" + FuncName);
            }
            // Inversion runs last, after every branch, including the ones that only log an error.
            if (IsInvert) {
                ret = !ret;
            }
            return ret;
        }

        // param => [char-id, star, quality, level]
        private bool Char(int charId, int star = 0, int quality = 0, int level = 0) {
            HeroModel model = HeroManagerModel.Instance.GetHeroModelById(charId);
            // The hero must be unlocked first; each later requirement is skipped when its argument
            // is 0 and otherwise needs at least that value, so star 3 passes for a hero with 4
            // stars.
            if (model.UnlockStatus != GeneralUnlockStatus.Unlocked) {
                return false;
            }
			if (star > 0 && model.HeroData.StarCount < star ) {
                return false;
            }
			if (quality > 0  && model.HeroData.QualityCount < quality ) {
                return false;
            }
			if (level > 0 && model.HeroData.Level < level) {
                return false;
            }
            return true;
        }

        // param = > [level-id]
        public bool Story(int levelId) {
            // The level id both finds the owning story model and keys its ActDic, and the result
            // is that act's Passed flag.
            return StoryManagerModel.Instance.GetStoryModelByActId(levelId).ActDic[levelId].Passed;
        }

        // param = > [level-id]
        private bool Combat(int levelId = -1) {
            // Fails outside the combat scene. With the default -1 any battle passes; a level id
            // also needs a story battle whose PreData, cast to BattleDataGeneral, has that Id.
            if (GameSceneController.Instance.CurrentScene != GameScene.Combat) {
                return false;
            }
            var data = BattleModel.Instance.BattleData;

            // The type test comes before the cast, so only story battles reach the Id comparison.
            if (levelId > -1 && data.Type != BattleTypes.Story) {
                return false;
            }

            if (levelId > -1 && (data.PreData as BattleDataGeneral).Id != levelId) {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Chest checks first need the owning feature unlocked and then compare the reward status
        /// with GetStatus.GetAble; challenge rewards are found by matching Id, arena rewards by
        /// index.
        /// </summary>
        private bool ChallengeChestGetable(int id){
            if (UnlockManager.Instance.GetUnlockStatus(NodeViewEnum.Challenge, null) != NodeViewUnlockStatus.Unlocked){
                return false;
            }

            return ChallengeManagerModel.Instance.RewardDatas.Find(a => a.Id == id).GetStatus == GetStatus.GetAble;
        }

        private bool ArenaDailyChestGetable(int id){
            if (UnlockManager.Instance.GetUnlockStatus(NodeViewEnum.Arena, null) != NodeViewUnlockStatus.Unlocked){
                return false;
            }

            return ArenaModel.Instance.DailyRewards[id].GetStatus == GetStatus.GetAble;
        }

        private bool ArenaRankChestGetable(int id){
            if (UnlockManager.Instance.GetUnlockStatus(NodeViewEnum.Arena, null) != NodeViewUnlockStatus.Unlocked){
                return false;
            }

            return ArenaModel.Instance.RankRewards[id].GetStatus == GetStatus.GetAble;
        }

        private bool IsEquipLableUnLock()
        {
            return UnlockManager.Instance.IsUnlock(UnlockFuntionType.EquipLable);
        }

			// param = > [level-id]
        private bool Explore(int levelId = -1) {
            // Follows the same rules as Combat but for the explore scene, and still reads
            // BattleModel's battle data when a level id is given.
            if (GameSceneController.Instance.CurrentScene != GameScene.Explore) {
                return false;
            }
            var data = BattleModel.Instance.BattleData;

            if (levelId > -1 && data.Type != BattleTypes.Story) {
                return false;
            }

            if (levelId > -1 && (data.PreData as BattleDataGeneral).Id != levelId) {
                return false;
            }
            return true;
        }

        // param = > [EventStepRecordSystem-Index]
        public bool Step(int expected) {
            // PlayerRecord[2] works as a bit set tested with mask 2^expected: expected 3 gives
            // mask 8, and record 13 (binary 1101) passes because 13 & 8 == 8.
            int record = PlayerModel.Instance.PlayerRecord[2];
            int mask = (int)Math.Pow(2, expected);
            bool result = (record & mask) == mask;
            return result;
        }

        // param = > [EventStepRecordSystem-Index]
        private bool StepLocal(int expected) {
            // Uses the same bit test as Step, but the bits come from a PlayerPrefs int stored per
            // player id on this device; a missing key reads as 0, so every bit fails.
            int record = PlayerPrefs.GetInt("LocalStepRecord" + AccountModel.Instance.UniPlayerId);
            int mask = (int)Math.Pow(2, expected);
            bool result = (record & mask) == mask;
            return result;
        }

        // param = > [building-id, level=0] 0 表示最低级(非locked)即可
        private bool Building(int buildingId, int level = 0) {
            BuildingData data = PlanetModel.Instance.GetBuildingDataByBuildingId((Buildings)buildingId);
            // Level 0 only asks that the building is not locked; any other level needs Level at
            // least that high, so level 2 passes for a level 3 building.
            if (level == 0) {
                return data.Status != BuildingStatus.Locked;
            } else {
                return data.Level >= level;
            }
        }

        // param = > [material-id, amount]
        private bool Material(int materialId, int amount) {
            // Passes when the bag holds at least amount of the material.
            return BagModel.Instance.GetItem(materialId, ItemType.Material).Amount >= amount;
        }

        // param = > [act-id]
        private bool StoryChest(int actId) {
            var model = StoryManagerModel.Instance.GetStoryModelByActId(actId);
            // True once the act's reward has been collected; the act id both finds the story model
            // and keys ActDic.
            return model.ActDic[actId].GotReward;
        }

        // param = > [story-id, chest-id] : mainmap id, 星宝箱子ID
        private bool StarChest(int chapterId, int chestId) {
            var model = StoryManagerModel.Instance.GetStoryModelByStoryId(chapterId);
            // chapterId selects the story model by story id, and chestId indexes its ChestGotten
            // flags.
            return model.ChestGotten[chestId];
        }

        // param = > [char-id, equip-id, quality, level]
        private bool Equip(int heroId, int equipId, int quality, int level) {
            HeroModel hero = HeroManagerModel.Instance.GetHeroModelById(heroId);
            // A hero without HeroData fails; otherwise the equip at index equipId must reach both
            // the quality and the level.
            if (hero.HeroData == null) {
                return false;
            }
            EquipModel equip = hero.HeroData.EquipModels[equipId];
            return equip.Quality >= quality && equip.Level >= level;
        }

        // param = > [char-id, skill-id, level]
        private bool Skill(int heroId, int skillId, int level) {
            HeroModel hero = HeroManagerModel.Instance.GetHeroModelById(heroId);
            // Reads the skill at index skillId in the hero's SkillList and compares its Level with
            // the required one.
            return hero.HeroData.SkillList[skillId].Level >= level;
        }

        // param = > [player-level]
        private bool Player(int level) {
            return PlayerModel.Instance.Level >= level;
        }

        // param = > [amount]
        private bool ArenaTeam(int amount) {
            // Fails when there is no arena team; otherwise the team must list at least amount
            // heroes.
            var team = ArenaModel.Instance.Team;
            if (team == null) {
                return false;
            }
            return team.GetHeroIdList().Count >= amount;
        }

        // param = > [amount]
        private bool ChallengeTeam(int amount) {
            var heroIds = ChallengeManagerModel.Instance.GetRealHeroList();
            // Fails when no hero list comes back; otherwise the list must hold at least amount
            // ids.
            if (heroIds == null) {
                return false;
            }
            return heroIds.Count >= amount;
        }

        // param = > [amount]
        private bool Team(int amount) {
            // Counts the heroes in the player's corps.
            return PlayerModel.Instance.PlayerCorps.Heros.Count >= amount;
        }

        private bool IsTutEnd() {
            // PlayerRecord[3] equal to 1 marks the tutorial as ended; any other value means not
            // ended.
            return PlayerModel.Instance.PlayerRecord[3] == 1;
        }

        private bool IsRecommendRole() {
            return ViewEventRecommendRole.IsShowed;
        }

        private bool IsGuildLevelEnough(int requireLevel) {
            // Guild membership is checked first, so a player without a guild fails at any level.
            return GuildModel.Instance.HasGuild && GuildModel.Instance.Level >= requireLevel;
        }
    }

}
