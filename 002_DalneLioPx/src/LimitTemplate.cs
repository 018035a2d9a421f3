/*
 * Merges two limit tables, a VIP one and a level one, into a two-level dictionary keyed by Limits
 * type and then id. The VIP file is read first and creates entries with VipLimits; the level file
 * then fills LevelLimits on the matching entry or creates a new one. LimitConvert turns each flat
 * int array into LimitData pairs.
 */
using System.Collections.Generic;
using com.zenvovex.px.protocol.protobuf;
using DalneLio.ConfigFileManager;


namespace DalneLio.Px
{
    public class LimitTemplate
    {
        public Limits Type;
        public int id;
        public List<LimitData> VipLimits = new List<LimitData>();
        public List<LimitData> LevelLimits = new List<LimitData>();


        public LimitTemplate()
        {
            
        }

        public static void InitLimitVipTemplateDics(out Dictionary<Limits, Dictionary<int, LimitTemplate>> limitTemplateDics, DalneLio.ConfigFileManager.ConfigFile vipConfigFile, DalneLio.ConfigFileManager.ConfigFile levelConfig)
        {
            limitTemplateDics = new Dictionary<Limits, Dictionary<int, LimitTemplate>>();
            int rowCount = vipConfigFile.GetRowCount();
            for (int i = 0; i < rowCount; i++)
            {
                LimitTemplate model = new LimitTemplate();
                model.Type = vipConfigFile.GetValue<Limits>(i, "type");
                model.id = vipConfigFile.GetValue<int>(i, "id");
                // LevelLimits stays at its empty initial list unless the level pass supplies one.
                model.VipLimits = LimitConvert(vipConfigFile.GetValue<int[]>(i, "limits"), LimitSource.Vip);

                limitTemplateDics.AddIfNotExists(model.Type, new Dictionary<int, LimitTemplate>());
                limitTemplateDics[model.Type].AddIfNotExists(model.id, model);
            }

            rowCount = levelConfig.GetRowCount();
            for (int i = 0; i < rowCount; i++)
            {
                Limits type  = levelConfig.GetValue<Limits>(i, "type");
                int id = levelConfig.GetValue<int>(i, "id");

                if (limitTemplateDics.ContainsKey(type) && limitTemplateDics[type].ContainsKey(id))
                {
                    // For an entry from the VIP pass only LevelLimits is replaced; its VipLimits
                    // stay.
                    limitTemplateDics[type][id].LevelLimits = LimitConvert(levelConfig.GetValue<int[]>(i, "limits"), LimitSource.Level);
                }
                else
                {
                    // A type and id found only in the level file get an entry whose VipLimits is
                    // the empty list from the field initializer, not the (0, 0) placeholder
                    // LimitConvert returns for null.
                    LimitTemplate model = new LimitTemplate();
                    model.Type = type;
                    model.id = id;
                    model.LevelLimits = LimitConvert(levelConfig.GetValue<int[]>(i, "limits"), LimitSource.Level);
                    limitTemplateDics.AddIfNotExists(model.Type, new Dictionary<int, LimitTemplate>());
                    limitTemplateDics[model.Type].AddIfNotExists(model.id, model);
                }

                
            }
        }

        /// <summary>
        /// Reads the array as consecutive pairs, so it must have even length: [1, 5, 10, 8] yields
        /// (1, 5) and (10, 8). Null yields one (0, 0) entry; an empty array yields an empty list.
        /// </summary>
        public static List<LimitData> LimitConvert(int[] limits, LimitSource source)
        {
            if (limits == null)
            {
                var list = new List<LimitData>();
                list.Add(new LimitData(0,0,source));
                return list;
            }
            var result = new List<LimitData>();

            for (int i = 0;i < limits.Length; i += 2)
            {
                result.Add(new LimitData(limits[i],limits[i+1],source));
            }
            return result;
        }
    }

    

}
