/*
 * Loads per-currency rate text from a config file into a dictionary keyed by currency code. The
 * info column is read through localisation, not as raw text.
 */
using System.Collections.Generic;
using DalneLio.ConfigFileManager;

namespace DalneLio.Px
{
  public class MolExchangeTemplate
  {
    public string Currency;
    public string Info;

    /// <summary>
    /// 初始化mol充值费率模板
    /// </summary>
    /// <param name="MolSmsTemplateDic">初始化该Dic</param>
    /// <param name="configFile"></param>
    public static void InitMolExchangeTemplateDic(out Dictionary<string, MolExchangeTemplate> MolSmsTemplateDic, ConfigFile configFile)
    {
      MolSmsTemplateDic = new Dictionary<string, MolExchangeTemplate>();

      for (var i = 0; i < configFile.GetRowCount(); i++)
      {
        var temp = new MolExchangeTemplate();
        temp.Currency = configFile.GetValue<string>(i, "currency");
        temp.Info = configFile.GetLocalizedString(i, "info");

        // A repeated currency row makes Add throw ArgumentException.
        MolSmsTemplateDic.Add(temp.Currency, temp);
      }
    }
  }
}
