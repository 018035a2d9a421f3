/*
 * Builds a lookup of diamond-cost rows keyed by the integer value of each row's DiamondCosts id,
 * with the costs per use held as an int array.
 */
using System.Collections.Generic;
using DalneLio.ConfigFileManager;
using com.zenvovex.px.protocol.protobuf;

namespace DalneLio.Px.Configs
{
    public class DiamondCostTemplate
    {
        private const string JsonKeyId = "id";
        private const string JsonKeyTimes = "times";

        /// <summary>
        /// 类型
        /// </summary>
        public DiamondCosts Id;

        /// <summary>
        /// 钻石花费数量
        /// </summary>
        public int[] Times;

        public static void InitDiamondCostTemplateList(out Dictionary<int, DiamondCostTemplate> diamondCostTemplateDic, ConfigFile configFile)
        {
            diamondCostTemplateDic = new Dictionary<int, DiamondCostTemplate>();
            for (int i = 0; i < configFile.GetRowCount(); i++)
            {
                var constTempInfo = new DiamondCostTemplate();
                constTempInfo.Id = configFile.GetValue<DiamondCosts>(i, JsonKeyId);
                constTempInfo.Times = configFile.GetValue<int[]>(i, JsonKeyTimes);
                // Dictionary.Add throws ArgumentException if two rows share an id; the out
                // dictionary is created fresh on each call, so nothing is kept from earlier calls.
                diamondCostTemplateDic.Add((int)constTempInfo.Id, constTempInfo);
            }
        }
    }
}
