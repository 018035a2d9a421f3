/*
 * Models one guild training slot. An unlocked slot is Idle when HeroId is negative and Training
 * otherwise. A locked slot reads CanUnlock or Locked by comparing the player's level and VIP level
 * with the template row found by Index, which is looked up again on every read. Server slots start
 * unlocked, CreateLock makes locked placeholders, and Unlock and TrainHero move a slot between
 * idle and training.
 */
using System;
using com.zenvovex.px.protocol.protobuf;
using UnityEngine;
using UnityEngine.Events;

namespace DalneLio.Px
{
    public class GuildTrainPostionData
    {
        #region private property

        /// <summary>
        /// Set by the factories or by Unlock; once it is true, the level requirements no longer
        /// affect the status.
        /// </summary>
        private bool _isUnlock;

        private int UnlockNeedLevel
        {
            get { return SingletonBase<TemplateCenter>.Instance.GuildTrainDic[Index].RoleLevel; }
        }

        private int UnlockNeedVipLevel
        {
            get { return SingletonBase<TemplateCenter>.Instance.GuildTrainDic[Index].VipLevel; }
        }

        public string UnlockInfo
        {
            get
            {
                // The level requirement is reported first. If both level and VIP level fall short,
                // only the level text shows. Any status other than Locked gives empty text.
                if (PostionStatus == TrainPostionStatus.Locked)
                {
                    if (SingletonBase<PlayerModel>.Instance.Level < UnlockNeedLevel)
                    {
                        return TxtConst.Instance.TrainPostionUnlockNeedLevel(UnlockNeedLevel);
                    }
                    return TxtConst.Instance.TrainPostionUnlockNeedVipLevel(UnlockNeedVipLevel);
                }
                return string.Empty;
            }
        }

        #endregion

        #region 公开属性、方法

        public int Index;
        public int HeroId;
        public HeroModel Hero;
        /// <summary>
        /// 属性无用，请将引用删除
        /// </summary>
        [Obsolete("属性无用，请将引用删除")]
        public bool IsLocked;
        /// <summary>
        /// 属性无用，请将引用删除
        /// </summary>
        [Obsolete("属性无用，请将引用删除")]
        public ExpLevelIncrement IncrementExp;

        public TrainPostionStatus PostionStatus
        {
            get
            {
                if (_isUnlock)
                {
                    return HeroId < 0 ? TrainPostionStatus.Idle : TrainPostionStatus.Training;
                }
                // Both thresholds are inclusive and both must hold: level 30 against a requirement
                // of 30 passes only if the VIP level also reaches its requirement.
                if (SingletonBase<PlayerModel>.Instance.Level >= UnlockNeedLevel && SingletonBase<VipModel>.Instance.Level >= UnlockNeedVipLevel)
                {
                    return TrainPostionStatus.CanUnlock;
                }
                return TrainPostionStatus.Locked;
            }
        }

        public int UnlockCost
        {
            get { return SingletonBase<TemplateCenter>.Instance.GuildTrainDic[Index].Cost; }
        }

        /// <summary>
        /// The slot's status is not checked; Hero is fetched by id from HeroManagerModel.
        /// </summary>
        public void TrainHero(int heroId)
        {
            HeroId = heroId;
            Hero = SingletonBase<HeroManagerModel>.Instance.GetHeroModelById(heroId);
        }

        public void Unlock()
        {
            _isUnlock = true;
            // -1 marks the slot empty, which PostionStatus reads as Idle.
            HeroId = -1;
        }

        /// <summary>
        /// 属性无用，请将引用删除
        /// </summary>
        [Obsolete("属性无用，请将引用删除")]
        public int LastTime
        {
            get { return 0; }
        }

        /// <summary>
        /// 属性无用，请将引用删除
        /// </summary>
        [Obsolete("属性无用，请将引用删除")]
        public int QuickCost
        {
            get { return 0; }
        }

        public void SpeedUpTraining(UnityAction<bool, string> callBack)
        {

        }

        public void TrainingDone(UnityAction<bool, string> callBack)
        {

        }

        #endregion

        #region static method
        public static GuildTrainPostionData Create(TrainPosition netData)
        {
            var returnValue = new GuildTrainPostionData()
            {
                _isUnlock = true,
                Index = netData.Position,
                HeroId = netData.Hero

            };
            // A negative hero id means no hero, so Hero stays null.
            if (netData.Hero >= 0)
            {
                returnValue.Hero = SingletonBase<HeroManagerModel>.Instance.GetHeroModelById(netData.Hero);
            }
            return returnValue;
        }

        /// <summary>
        /// A locked placeholder has no hero, and its status comes only from the unlock
        /// requirements.
        /// </summary>
        public static GuildTrainPostionData CreateLock(int index)
        {
            var returnValue = new GuildTrainPostionData()
            {
                _isUnlock = false,
                Index = index,
                HeroId = -1
            };
            return returnValue;
        }
        #endregion
    }
}
