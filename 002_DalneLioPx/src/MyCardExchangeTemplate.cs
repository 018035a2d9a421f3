/*
 * Loads per-currency rate text from a config file into a dictionary keyed by currency code, with
 * the info column read through localisation.
 */
using System.Collections.Generic;
using DalneLio.ConfigFileManager;

namespace DalneLio.Px
{
  public class MyCardExchangeTemplate
  {
    public string Currency;
    public string Info;

    /// <summary>
    /// 初始化mycard充值费率模板
    /// </summary>
    /// <param name="myCardSmsTemplateDic">初始化该Dic</param>
    /// <param name="configFile"></param>
    public static void InitMyCardExchangeTemplateDic(out Dictionary<string, MyCardExchangeTemplate> myCardSmsTemplateDic, ConfigFile configFile)
    {
      myCardSmsTemplateDic = new Dictionary<string, MyCardExchangeTemplate>();

      for (var i = 0; i < configFile.GetRowCount(); i++)
      {
        var temp = new MyCardExchangeTemplate();
        temp.Currency = configFile.GetValue<string>(i, "currency");
        temp.Info = configFile.GetLocalizedString(i, "info");

        // Add throws ArgumentException on a repeated currency, so each currency must appear only
        // once in the file.
        myCardSmsTemplateDic.Add(temp.Currency, temp);
      }
    }
  }
}
