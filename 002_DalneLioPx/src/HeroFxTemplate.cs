/*
 * Builds a map from event name to effect name out of the config rows. A HeroFxTemplate is created
 * per row only as a holder and is not kept, so callers get plain strings. A repeated or null event
 * name makes Dictionary.Add throw.
 */
using DalneLio.ConfigFileManager;
using System.Collections.Generic;

namespace DalneLio.Px
{
    public class HeroFxTemplate
    {
        public string Event;

        public string Fxname;

        private const string JsonKeyEvent = "event";

        private const string JsonKeyFxname = "fxname";


        public static void InitHeroFxTemplateDic(out Dictionary<string, string> HeroFxTemplateDic, ConfigFile configFile)
        {
            HeroFxTemplateDic = new Dictionary<string, string>();
            for (var i = 0; i < configFile.GetRowCount(); i++)
            {
                var b = new HeroFxTemplate();
                b.Event = configFile.GetValue<string>(i, JsonKeyEvent);
                b.Fxname = configFile.GetValue<string>(i, JsonKeyFxname);
                HeroFxTemplateDic.Add(b.Event, b.Fxname);
            }
        }
    }
}
