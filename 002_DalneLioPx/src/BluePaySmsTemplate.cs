/*
 * Loads the SMS price table into a dictionary keyed by currency code, one row per currency with
 * the prices that SMS payment supports. CountryType2Currency gives the key for a country.
 * BluePayPayMethond offers SMS only when a product's local price appears in that row's list.
 */
using System;
using System.Collections.Generic;
using DalneLio.ConfigFileManager;

namespace DalneLio.Px
{
  public class BluePaySmsTemplate
  {
    public string Currency;
    public int[] Price;

    /// <summary>
    /// 初始化bluepay的短信价格模板
    /// </summary>
    /// <param name="BluePaySmsTemplateDic">初始化该Dic</param>
    /// <param name="configFile"></param>
    public static void InitBluePaySmsTemplateDic(out Dictionary<string, BluePaySmsTemplate> BluePaySmsTemplateDic, ConfigFile configFile)
    {
      BluePaySmsTemplateDic = new Dictionary<string, BluePaySmsTemplate>();

      for (var i = 0; i < configFile.GetRowCount(); i++)
      {
        var temp = new BluePaySmsTemplate();
        temp.Currency = configFile.GetValue<string>(i, "currency");
        temp.Price = configFile.GetValue<int[]>(i, "price");

        // Dictionary.Add throws ArgumentException on a repeated currency, so each currency must
        // appear once.
        BluePaySmsTemplateDic.Add(temp.Currency, temp);
      }
    }

    public static string CountryType2Currency(BluePayCountryType countryType)
    {
      switch (countryType)
      {
        case BluePayCountryType.Th:
          return "THB";
        case BluePayCountryType.Vn:
          return "VND";
        case BluePayCountryType.In:
          return "IDR";
        default:
          // BluePayPayMethond.GetCountryName returns an empty string for an unknown country, but
          // this method throws.
          throw new ArgumentOutOfRangeException("countryType", countryType, null);
      }
    }
  }
}
