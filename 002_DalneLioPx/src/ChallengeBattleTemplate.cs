/*
 * Builds one challenge battle's settings from a config table row. The constructor reads the boss
 * id, then fills two parallel three-slot arrays, BossRating and Scores, from columns numbered 0 to
 * 2 of the same row id.
 */
using DalneLio.ConfigFileManager;

namespace DalneLio.Px
{
    /// <summary>
    /// 挑战战斗模板
    /// </summary>
    public class ChallengeBattleTemplate
    {
        /// <summary>
        /// 挑战战斗id
        /// </summary>
        public int Id;
        /// <summary>
        /// 挑战战斗对应的大boss id
        /// </summary>
        public int BossId;

        private const string JsonKeyId = "id";
        private const string JsonKeyBossId = "bossId";
        private const string JsonKeyBossRating0 = "rating0";
        private const string JsonKeyBossRating1 = "rating1";
        private const string JsonKeyBossRating2 = "rating2";

        public int[] BossRating;

        public int[] Scores;
        
        public ChallengeBattleTemplate(int id, ConfigFile configFile)
        {
            Id = id;
            BossId = configFile.GetValue<int>(id, JsonKeyBossId);
            // Both arrays are fixed at three entries. Slot i of BossRating and slot i of Scores
            // come from the columns ending in i, so adding a fourth tier needs a new column and a
            // larger array.
            BossRating = new int[3];
            BossRating[0] = configFile.GetValue<int>(id, JsonKeyBossRating0);
            BossRating[1] = configFile.GetValue<int>(id, JsonKeyBossRating1);
            BossRating[2] = configFile.GetValue<int>(id, JsonKeyBossRating2);
            
            Scores = new int[3];
            Scores[0] = configFile.GetValue<int>(id, "score0");
            Scores[1] = configFile.GetValue<int>(id, "score1");
            Scores[2] = configFile.GetValue<int>(id, "score2");
        }
    }
}
