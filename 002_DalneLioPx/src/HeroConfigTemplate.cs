/*
 * Reads hero restore settings from row 0 of the config: two integer rates and two prices, each
 * price being the first item of a list column.
 */
using DalneLio.ConfigFileManager;

using System.Collections.Generic;

namespace DalneLio.Px
{
	public class HeroConfigTemplate
	{
		public int NormalRestoreRate;

		public int AdvancedRestoreRate;

		public Item.ItemModel NormalRestorePrice;

		public Item.ItemModel AdvancedRestoreAddtionalPrice;

		public static void InitHeroConfigTemplate(out HeroConfigTemplate HeroConfigTemplate, ConfigFile configFile)
		{
			HeroConfigTemplate = new HeroConfigTemplate();
			HeroConfigTemplate.NormalRestoreRate = configFile.GetValue<int>(0, "normalRestoreRate");
			HeroConfigTemplate.AdvancedRestoreRate = configFile.GetValue<int>(0, "advancedRestoreRate");
			// [0] keeps only the first item, so any further items in the column are dropped, and
			// an empty list throws.
			HeroConfigTemplate.NormalRestorePrice = configFile.GetValue<List<Item.ItemModel>>(0, "normalRestorePrice")[0];
			HeroConfigTemplate.AdvancedRestoreAddtionalPrice = configFile.GetValue<List<Item.ItemModel>>(0, "advancedRestoreAddtionalPrice")[0];
		}

		/// <summary>
		/// Rates are stored as whole percentages. Dividing by 100f gives a float that is then
		/// widened to double, so 80 becomes about 0.8 and not exactly 0.8.
		/// </summary>
		public double GetRestoreRateByIsAdvanced(bool isAdvanced)
		{
			return isAdvanced ? AdvancedRestoreRate / 100f : NormalRestoreRate / 100f;
		}
	}
}
