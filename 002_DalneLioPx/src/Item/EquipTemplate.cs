/*
 * Loads equipment definitions into a dictionary keyed by id, each holding localized names, icons,
 * a hero id and an equipment type.
 */
using com.zenvovex.px.protocol.protobuf;
using System;
using System.Collections.Generic;

namespace DalneLio.Px.Item
{
    public class EquipTemplate
    {
        /// <summary>
        /// The core fields have internal setters, so only code in this assembly, such as the loader
        /// below, can change them after load; AwakenName and AwakenIcon are public fields with no
        /// such limit.
        /// </summary>
        public int Id { get; internal set; }

        public string Name { get; internal set; }

        public int HeroId { get; internal set; }

        public Equips Type { get; internal set; }

        public string Icon { get; internal set; }

        public string AwakenName;
        public string AwakenIcon;

        private const string IdKey = "id";
        private const string NameKey = "name";
        private const string HeroKey = "hero";
        private const string EquipTypeKey = "type";
        private const string IconKey = "icon";

        public static void InitEquipTemplateDic(out Dictionary<int, EquipTemplate> Dics, DalneLio.ConfigFileManager.ConfigFile configFile)
        {
            Dics = new Dictionary<int, EquipTemplate>();
            for (int i = 0; i < configFile.GetRowCount(); i++)
            {
                EquipTemplate _equipTemplate = new EquipTemplate();
                _equipTemplate.Id = configFile.GetValue<int>(i, IdKey);
                _equipTemplate.Icon = configFile.GetValue<string>(i, IconKey);
                _equipTemplate.Name = configFile.GetLocalizedString(i, NameKey);
                _equipTemplate.HeroId = configFile.GetValue<int>(i, HeroKey);
                // The type column is read as an int and cast to Equips; an undefined value is not
                // rejected.
                _equipTemplate.Type = (Equips)configFile.GetValue<int>(i, EquipTypeKey);
                _equipTemplate.AwakenName = configFile.GetLocalizedString(i, "awakenName");
                _equipTemplate.AwakenIcon = configFile.GetValue<string>(i, "awakenIcon");

                // A repeated id makes Dictionary.Add throw and stops the load.
                Dics.Add(_equipTemplate.Id, _equipTemplate);
            }
        }
    }
}
