/*
 * Reads one legend challenge settings record from row 0 of its table, taking the reset time points
 * array and the maximum times; any further rows are ignored.
 */
using DalneLio.ConfigFileManager;

namespace DalneLio.Px
{
    public class LegendChallengeConfigTemplate
    {
        public int[] ResetTimePoints; //传奇挑战次数重置时间点
        public int MaxLegendTimes;
        public LegendChallengeConfigTemplate() { }

        public static LegendChallengeConfigTemplate CreateLegendChallengeConfigTemplate(DalneLio.ConfigFileManager.ConfigFile configFile)
        {
            LegendChallengeConfigTemplate template = new LegendChallengeConfigTemplate();
            template.ResetTimePoints = configFile.GetValue<int[]>(0, "resetTime");
            template.MaxLegendTimes = configFile.GetValue<int>(0, "times");
            return template;
        }
       

    }
}
