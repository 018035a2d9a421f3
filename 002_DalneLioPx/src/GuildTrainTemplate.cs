/*
 * Reads training slot rows into a dictionary keyed by position, each with its vip level, role
 * level and cost as integers. A repeated position makes Dictionary.Add throw, so positions must be
 * unique in the file.
 */
using System.Collections.Generic;
using DalneLio.ConfigFileManager;

namespace DalneLio.Px
{
    public class GuildTrainTemplate
    {
        public int Position;

        public int VipLevel;

        public int RoleLevel;

        public int Cost;

        private const string JsonKeyPosition = "position";

        private const string JsonKeyVipLevel = "vipLevel";

        private const string JsonKeyRoleLevel = "roleLevel";

        private const string JsonKeyCost = "cost";

        /// <summary>
        /// Builds a new dictionary on each call and fills it in file row order.
        /// </summary>
        public static void InitGuildTrainTemplateDic(out Dictionary<int, GuildTrainTemplate> GuildTrainTemplateDic, ConfigFile configFile)
        {
            GuildTrainTemplateDic = new Dictionary<int, GuildTrainTemplate>();
            for (var i = 0; i < configFile.GetRowCount(); i++)
            {
                var b = new GuildTrainTemplate();
                b.Position = configFile.GetValue<int>(i, JsonKeyPosition);
                b.VipLevel = configFile.GetValue<int>(i, JsonKeyVipLevel);
                b.RoleLevel = configFile.GetValue<int>(i, JsonKeyRoleLevel);
                b.Cost = configFile.GetValue<int>(i, JsonKeyCost);
                GuildTrainTemplateDic.Add(b.Position, b);
            }
        }
    }
}
