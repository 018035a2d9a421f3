/*
 * Turns rows of a config table into dialogue lines and groups them by group id, one list per
 * group. It also orders lines by group and then by id. Each row is read column by column into a
 * TalkTemplate value, and its Dialog text comes through the config file's localized-string lookup
 * rather than as a raw value.
 */
using System.Collections.Generic;

namespace DalneLio.Px
{
    public struct TalkTemplate: System.IComparable<TalkTemplate>
    {
        private const string TalkKeyGroupId = "groupId";
        private const string TalkKeyId = "id";
        private const string TalkKeyCharId = "charId";
        private const string TalkKeyPos = "pos";
        private const string TalkKeyDialog = "dialog";

        public int GroupId;
        public int Id;
        public int CharId;
        public int Pos;
        public string Dialog;

        /// <summary>
        /// Each list keeps the rows' file order, and nothing here sorts it, so callers that need Id
        /// order must sort with CompareTo. Duplicate ids within a group are all kept.
        /// </summary>
        public static void InitTalkTemplateListDic(out Dictionary<int, List<TalkTemplate>> TalkTemplateListDic, ConfigFileManager.ConfigFile configFile)
        {
            TalkTemplateListDic = new Dictionary<int, List<TalkTemplate>>();
            for (int i = 0; i < configFile.GetRowCount(); i++)
            {
                TalkTemplate talkTemplate = new TalkTemplate();
                talkTemplate.GroupId = configFile.GetValue<int>(i, TalkKeyGroupId);
                talkTemplate.Id = configFile.GetValue<int>(i, TalkKeyId);
                talkTemplate.CharId = configFile.GetValue<int>(i, TalkKeyCharId);
                talkTemplate.Pos = configFile.GetValue<int>(i, TalkKeyPos);
                talkTemplate.Dialog = configFile.GetLocalizedString(i, TalkKeyDialog);
                if(!TalkTemplateListDic.ContainsKey(talkTemplate.GroupId))
                {
                    TalkTemplateListDic.Add(talkTemplate.GroupId, new List<TalkTemplate>());
                }
                TalkTemplateListDic[talkTemplate.GroupId].Add(talkTemplate);
            }
        }

        #region IComparable[泛型]

        /// <summary>
        /// Example: group 1 id 5 against group 2 id 1 gives 1 - 2 = -1, so the first sorts earlier.
        /// Within the same group, the id difference decides.
        /// </summary>
        public int CompareTo(TalkTemplate other)
        {
            if (GroupId != other.GroupId)
            {
                return GroupId - other.GroupId;
            }
            else
            {
                return Id - other.Id;
            }
        }

        #endregion
    }

}
