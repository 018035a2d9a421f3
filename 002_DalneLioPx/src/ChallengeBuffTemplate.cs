/*
 * Loads one challenge buff row from a config file into two arrays. Each array's size follows its
 * static column-name list: three star costs read as ints and three buff amounts read as doubles.
 */
using JsonFx.Json;
using DalneLio.ConfigFileManager;

namespace DalneLio.Px
{
    /// <summary>
    /// 挑战祈福模板
    /// </summary>
    public class ChallengeBuffTemplate
    {
        /// <summary>
        /// 挑战祈福id
        /// </summary>
        public int Id;

        /// <summary>
        /// 祈福消耗的星星数
        /// </summary>
        public int[] CostStars;

        /// <summary>
        /// 祷告buff加成
        /// </summary>
        public double[] BuffAmounts;

        private static readonly string[] JsonKeyCostStars = { "costStar0", "costStar1", "costStar2" };
        private const string JsonKeyId = "id";
        /// <summary>
        /// Position matters: BuffAmounts[0] is read from the buffAtk column, [1] from buffDef and
        /// [2] from heal, so the array is indexed by this order.
        /// </summary>
        private static readonly string[] JsonKeyBuffAmounts = { "buffAtk", "buffDef", "heal" };

        public ChallengeBuffTemplate(int id, ConfigFile configFile)
        {
            Id = id;

            // Adding a column name to either list grows the matching array and its read loop with
            // no other change.
            CostStars = new int[JsonKeyCostStars.Length];
            for (int i = 0; i < CostStars.Length; i++)
            {
                CostStars[i] = configFile.GetValue<int>(id, JsonKeyCostStars[i]);
            }

            BuffAmounts = new double[JsonKeyBuffAmounts.Length];
            for (int i = 0; i < BuffAmounts.Length; i++)
            {
                BuffAmounts[i] = configFile.GetValue<double>(id, JsonKeyBuffAmounts[i]);
            }
        }
    }
}
