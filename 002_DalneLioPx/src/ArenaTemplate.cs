/*
 * Holds arena settings read from a config file, namely the match count.
 */
using DalneLio.ConfigFileManager;
namespace DalneLio.Px
{
    public class ArenaTemplate
    {
        public int Times;
        /// <summary>
        /// 构造ArenaTemplate模板
        /// </summary>
        /// <param name="arenaTemplate"></param>
        /// <param name="configFile"></param>
        public static void InitBuildingArenaTemplate(out ArenaTemplate arenaTemplate, ConfigFile configFile)
        {
            arenaTemplate = new ArenaTemplate();
            // Reads the matchTimes column from the first row (index 0) of the config file.
            arenaTemplate.Times = configFile.GetValue<int>(0, "matchTimes");
        }
        public ArenaTemplate()
        {
            
        }
    }
}
