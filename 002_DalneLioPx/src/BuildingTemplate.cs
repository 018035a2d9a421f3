/*
 * Holds one building type's constant config values and builds the lookup table of them from a
 * config sheet, one template per row, keyed by the row's id.
 */
using System.Collections.Generic;
using DalneLio.Px;
using ConfigFile = DalneLio.ConfigFileManager.ConfigFile;

namespace DalneLio.Px
{
    /// <summary>
    ///     建筑模板
    /// </summary>
    public class BuildingTemplate
    {
        /// <summary>
        /// 建筑的Id（建筑类型）
        /// </summary>
        public Buildings Id;

        /// <summary>
        /// 建筑的名字
        /// </summary>
        public string Name;

        /// <summary>
        /// 建筑的介绍
        /// </summary>
        public string Info;

        /// <summary>
        /// 建筑的解锁等级
        /// </summary>
        public int OpenLevel;

        #region Constructor

        public static void Init(out Dictionary<Buildings, BuildingTemplate> templateDic,
            ConfigFile config)
        {
            // A fresh dictionary is always assigned, so an empty sheet yields an empty table; two
            // rows with the same id make Add throw.
            templateDic = new Dictionary<Buildings, BuildingTemplate>();
            for (var i = 0; i < config.GetRowCount(); i++)
            {
                var template = new BuildingTemplate();
                template.Id = config.GetValue<Buildings>(i, "id");
                // Name and info are read as localized text, while id and openLevel are read as
                // typed values.
                template.Name = config.GetLocalizedString(i, "name");
                template.Info = config.GetLocalizedString(i, "info");
                template.OpenLevel = config.GetValue<int>(i, "openLevel");

                templateDic.Add(template.Id, template);
            }
        }

        #endregion
    }

}
