/*
 * Describes one guild feature for display. Its name and info text come from the function template
 * for its id, and its lock state is worked out on each read from the current guild level and, for
 * some features, from the guild model's quit date. Both the unlock level and the quit rule switch
 * on the id and throw ArgumentOutOfRangeException for ids they do not list.
 */
using System;

namespace DalneLio.Px
{
    public class GuildFunctionData
    {
        public string Name;
        public string Info;
        public GuildFunctionId Id;

        public GuildFunctionData(GuildFunctionId id)
        {
            Id = id;
            var template = SingletonBase<TemplateCenter>.Instance.GuildFunctionInfoDic[id];
            Name = template.Name;
            Info = template.Info;
        }

        /// <summary>
        /// Guild level needed to unlock the feature. Hall, Store, Research, Match and GuildTaskView
        /// need 0; the others read their level from the guild config.
        /// </summary>
        int _unlockNeedProgress
        {
            get
            {
                switch (Id)
                {
                    case GuildFunctionId.Hall:
                    case GuildFunctionId.Store:
                    case GuildFunctionId.Research:
                    case GuildFunctionId.Match:
                        return 0;
                    case GuildFunctionId.Slots:
                        return SingletonBase<TemplateCenter>.Instance.GuildConfig.SlotsGuildLevel;
                    case GuildFunctionId.Gift:
                        return SingletonBase<TemplateCenter>.Instance.GuildConfig.RedPacketGuildLevel;
                    case GuildFunctionId.Training:
                        return SingletonBase<TemplateCenter>.Instance.GuildConfig.TrainGuildLevel;
                    case GuildFunctionId.GuildTaskView:
                        return 0;
                    case GuildFunctionId.FieldWorkTeam:
                        return SingletonBase<TemplateCenter>.Instance.GuildConfig.FieldWorkGuildLevel;
                    default:
                        throw new ArgumentOutOfRangeException();
                }
            }
        }

        int _unlockProgress { get { return SingletonBase<GuildModel>.Instance.Level; } }

        /// <summary>
        /// For example, guild level 2 against a requirement of 3 is locked, while a requirement of
        /// 0 never is.
        /// </summary>
        public bool IsLock { get { return _unlockProgress < _unlockNeedProgress; } }

        public string LockInfo { get { return TxtConst.Instance.GuildFunctionUnlockNeedGuildLevel(_unlockNeedProgress); } }

        /// <summary>
        /// Hall, Store and Training are never quit-locked. The rest are locked while
        /// GuildModel.QuitDate equals TimeCenter.EpochDate.
        /// </summary>
        public bool IsQuitLock
        {
            get
            {
                switch (Id)
                {
                    case GuildFunctionId.Hall:
                    case GuildFunctionId.Store:
                    case GuildFunctionId.Training:
                        return false;
                    case GuildFunctionId.Slots:
                    case GuildFunctionId.Research:
                    case GuildFunctionId.Gift:
                    case GuildFunctionId.Match:
                    case GuildFunctionId.GuildTaskView:
                    case GuildFunctionId.FieldWorkTeam:
                        return SingletonBase<GuildModel>.Instance.QuitDate == SingletonBase<TimeCenter>.Instance.EpochDate;
                    default:
                        throw new ArgumentOutOfRangeException();
                }
            }
        }
    }
}
