/*
 * Loads the product price table from a config file into a dictionary keyed by the real product id,
 * keeping each row's short id and three local prices. The prices go into fixed slots 0, 1 and 2 in
 * THB, VND, IDR order, and callers read them by the country enum's integer value.
 */
using System.Collections.Generic;
using DalneLio.ConfigFileManager;
using UnityEngine;

namespace DalneLio.Px
{
  public class BluePayProductTemplate
  {
    public int ShortId;// 缩略uid
    public string ProductId;// 真正的支付uid
    public int[] LocalPrice; // THB \ VND \ IDR

    /// <summary>
    /// 初始化bluepay商品表模板
    /// </summary>
    /// <param name="BluePayProductTemplateDic">需要初始化该字典</param>
    /// <param name="configFile">模板文件</param>
    public static void InitBluePayProductTemplateDic(out Dictionary<string, BluePayProductTemplate> BluePayProductTemplateDic, ConfigFile configFile)
    {
      BluePayProductTemplateDic = new Dictionary<string, BluePayProductTemplate>();

      for (var i = 0; i < configFile.GetRowCount(); i++)
      {
        var temp = new BluePayProductTemplate();
        temp.ShortId = configFile.GetValue<int>(i, "id");
        temp.ProductId = configFile.GetValue<string>(i, "productId");
        temp.LocalPrice = new int[3];
        temp.LocalPrice[0] = configFile.GetValue<int>(i, "THB");
        temp.LocalPrice[1] = configFile.GetValue<int>(i, "VND");
        temp.LocalPrice[2] = configFile.GetValue<int>(i, "IDR");

        // Dictionary.Add throws ArgumentException on a repeated productId, so each id must appear
        // once in the file.
        BluePayProductTemplateDic.Add(temp.ProductId, temp);
      }
    }
  }
}
