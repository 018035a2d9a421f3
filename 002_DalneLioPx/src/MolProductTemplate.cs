/*
 * Loads the product table used by MolPayMethond into a dictionary keyed by the real product id.
 * Each entry keeps the short id, which becomes the first segment of the order id, and a single USD
 * price.
 */
using System.Collections.Generic;
using DalneLio.ConfigFileManager;
using UnityEngine;

namespace DalneLio.Px
{
  public class MolProductTemplate
  {
    public int ShortId;// 缩略uid
    public string ProductId;// 真正的支付uid
    public int LocalPrice;// USD

    /// <summary>
    /// 初始化mol商品表模板
    /// </summary>
    /// <param name="molProductTemplateDic">需要初始化该字典</param>
    /// <param name="configFile">模板文件</param>
    public static void InitMolProductTemplateDic(out Dictionary<string, MolProductTemplate> molProductTemplateDic, ConfigFile configFile)
    {
      molProductTemplateDic = new Dictionary<string, MolProductTemplate>();

      for (var i = 0; i < configFile.GetRowCount(); i++)
      {
        var temp = new MolProductTemplate();
        temp.ShortId = configFile.GetValue<int>(i, "id");
        temp.ProductId = configFile.GetValue<string>(i, "productId");
        temp.LocalPrice = configFile.GetValue<int>(i, "USD");

        // Dictionary.Add throws ArgumentException if a productId repeats.
        molProductTemplateDic.Add(temp.ProductId, temp);
      }
    }
  }
}
