/*
 * Reads a single settings row, row 0, into a fight count and a chest diamond value, and a new
 * instance is built on each call. Any further rows in the file are ignored.
 */
namespace DalneLio.Px
{
    public class TroopConfigTemplate
    {
        private const string nullFightTimes = "fightTimes";
        private const string nullChestDiamonds = "chestDiamonds";

        public int FightTimes;
        public int ChestDiamonds;

        public static TroopConfigTemplate CreateTroopConfigTemplate(ConfigFileManager.ConfigFile configFile)
        {
            TroopConfigTemplate templat;
            templat = new TroopConfigTemplate();
            templat.FightTimes = configFile.GetValue<int>(0, nullFightTimes);
            templat.ChestDiamonds = configFile.GetValue<int>(0, nullChestDiamonds);
            return templat;
        }
    }
}
