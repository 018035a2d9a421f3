/*
 * Builds a map from event name to the sound row for that event, reading the event and sound
 * columns of every config row.
 */
using DalneLio.ConfigFileManager;
using System.Collections.Generic;

namespace DalneLio.Px
{
    public class HeroSoundTemplate
    {
        public string Event;
        public string Sound;

        private const string JsonKeyEvent = "event";
        private const string JsonKeySound = "sound";

        public static void InitHeroSoundTemplateList(
            out Dictionary<string, HeroSoundTemplate> HeroSoundTemplateDic,
            ConfigFile configFile)
        {
            HeroSoundTemplateDic = new Dictionary<string, HeroSoundTemplate>();

            for (int i = 0; i < configFile.GetRowCount(); i++)
            {
                HeroSoundTemplate temp = new HeroSoundTemplate();
                temp.Event = configFile.GetValue<string>(i, JsonKeyEvent);
                temp.Sound = configFile.GetValue<string>(i, JsonKeySound);
                
                // Keyed by Event, so Dictionary.Add throws if two rows name the same event and
                // each event must appear once.
                HeroSoundTemplateDic.Add(temp.Event, temp);
            }
        }
    }
}
