/*
 * Builds a lookup of exchange templates keyed by currency code from a config file, one row per
 * entry, and maps a BluePayCountryType to the currency code used as that key, so a caller can go
 * from a country type to its template text.
 */
using System.Collections.Generic;
using DalneLio.ConfigFileManager;

namespace DalneLio.Px
{
    public class BluePayExchangeTemplate
    {
        public string Currency;            //币种
        public string Info;               //话术

        public static void InitBluePayExchangeTemplateDic(out Dictionary<string, BluePayExchangeTemplate> BluePaySmsTemplateDic, ConfigFile configFile)
        {
            BluePaySmsTemplateDic = new Dictionary<string, BluePayExchangeTemplate>();

            // Rows are read in order, and Dictionary.Add throws ArgumentException if two rows
            // share a currency, so each currency must appear once.
            for (int i = 0; i < configFile.GetRowCount(); i++)
            {
                BluePayExchangeTemplate template = new BluePayExchangeTemplate();

                template.Currency = configFile.GetValue<string>(i, "currency");
                template.Info = configFile.GetLocalizedString(i, "info");

                BluePaySmsTemplateDic.Add(template.Currency, template);
            }
        }

        /// <summary>
        /// 国家编号转换成币种字符，接口调用
        /// </summary>       
        public static string CountryType2Currency(BluePayCountryType countryType)
        {
            // Only Th, Vn and In have a currency; any other value throws.
            switch (countryType)
            {
                case BluePayCountryType.Th:
                    return "THB";
                case BluePayCountryType.Vn:
                    return "VND";
                case BluePayCountryType.In:
                    return "IDR";
                default:
                    throw new System.ArgumentOutOfRangeException("countryType", countryType, null);
            }
        }
    }
}
