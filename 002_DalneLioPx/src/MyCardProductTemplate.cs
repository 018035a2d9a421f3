/*
 * Reads every config row into a new dictionary keyed by productId, mapping the "id" column to
 * ShortId and the "TWD" column to LocalPrice.
 */
using System.Collections.Generic;
using DalneLio.ConfigFileManager;

namespace DalneLio.Px
{
    public class MyCardProductTemplate
    {
        public int ShortId;
        public string ProductId;
        public int LocalPrice;

        public static void InitMyCardProductTemplateDic(out Dictionary<string, MyCardProductTemplate> myCardProductTemplateDic, ConfigFile configFile)
        {
            // Always assigned, so zero rows yield an empty dictionary.
            myCardProductTemplateDic = new Dictionary<string, MyCardProductTemplate>();
            for (int i = 0; i < configFile.GetRowCount(); i++)
            {
                MyCardProductTemplate template = new MyCardProductTemplate();
                template.ShortId = configFile.GetValue<int>(i, "id");
                template.ProductId = configFile.GetValue<string>(i, "productId");
                template.LocalPrice = configFile.GetValue<int>(i, "TWD");
                // Add throws on a duplicate productId.
                myCardProductTemplateDic.Add(template.ProductId, template);
            }
        }
    }
}
