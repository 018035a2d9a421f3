/*
 * Loads hero attribute rows keyed by quality. For each row the loader reads base stats, four level
 * thresholds, a cost and four material and amount pairs. The four thresholds are held in private
 * fields only long enough to be copied, in a fixed order, into the public ReqLevel list.
 */
using System.Collections.Generic;

using DalneLio.ConfigFileManager;


namespace DalneLio.Px
{
	public class HeroAttributeTemplate
	{
		public int Quality;

		public double Atk;

		public double Def;

		public double Hp;

		public double Spd;

		/// <summary>
		/// Always four entries in the order cLevel, bLevel, aLevel, sLevel, so index 0 comes from
		/// cLevel and index 3 from sLevel. Code that reads by index depends on this order.
		/// </summary>
		public List<int> ReqLevel;

        /// <summary>
        /// Only the loader uses these four, to fill ReqLevel; nothing else in the code shown reads
        /// them.
        /// </summary>
        private int _cLevel;

        private int _bLevel;

        private int _aLevel;

        private int _sLevel;

        public int Cost;

		/// <summary>
		/// Material N pairs with Amount N; the four pairs come from columns material0/amount0
		/// through material3/amount3.
		/// </summary>
		public int Material0;

		public int Amount0;

		public int Material1;

		public int Amount1;

		public int Material2;

		public int Amount2;

		public int Material3;

		public int Amount3;

		private const string JsonKeyQuality = "quality";

		private const string JsonKeyAtk = "atk";

		private const string JsonKeyDef = "def";

		private const string JsonKeyHp = "hp";

        private const string JsonKeyCLevel = "cLevel";

        private const string JsonKeyBLevel = "bLevel";

        private const string JsonKeyALevel = "aLevel";

        private const string JsonKeySLevel = "sLevel";

        private const string JsonKeyCost = "cost";

		private const string JsonKeyMaterial0 = "material0";

		private const string JsonKeyAmount0 = "amount0";

		private const string JsonKeyMaterial1 = "material1";

		private const string JsonKeyAmount1 = "amount1";

		private const string JsonKeyMaterial2 = "material2";

		private const string JsonKeyAmount2 = "amount2";

		private const string JsonKeyMaterial3 = "material3";

		private const string JsonKeyAmount3 = "amount3";

		public static void InitHeroAttributeTemplateDic(out Dictionary<int, HeroAttributeTemplate> heroAttributeTemplateDic, ConfigFile configFile)
		{
			heroAttributeTemplateDic = new Dictionary<int, HeroAttributeTemplate>();
			for (var i = 0; i < configFile.GetRowCount(); i++)
			{
				var b = new HeroAttributeTemplate();
				b.Quality = configFile.GetValue<int>(i, JsonKeyQuality);
				b.Atk = configFile.GetValue<double>(i, JsonKeyAtk);
				b.Def = configFile.GetValue<double>(i, JsonKeyDef);
				b.Hp = configFile.GetValue<double>(i, JsonKeyHp);
                // Spd is read as an int and widened to double, unlike Atk, Def and Hp, which are
                // read as doubles.
                b.Spd = configFile.GetValue<int>(i, "spd");
                b._cLevel = configFile.GetValue<int>(i, JsonKeyCLevel);
                b._bLevel = configFile.GetValue<int>(i, JsonKeyBLevel);
                b._aLevel = configFile.GetValue<int>(i, JsonKeyALevel);
                b._sLevel = configFile.GetValue<int>(i, JsonKeySLevel);
                b.ReqLevel = new List<int>();
                b.ReqLevel.Add(b._cLevel);
                b.ReqLevel.Add(b._bLevel);
                b.ReqLevel.Add(b._aLevel);
                b.ReqLevel.Add(b._sLevel);
                b.Cost = configFile.GetValue<int>(i, JsonKeyCost);
				b.Material0 = configFile.GetValue<int>(i, JsonKeyMaterial0);
				b.Amount0 = configFile.GetValue<int>(i, JsonKeyAmount0);
				b.Material1 = configFile.GetValue<int>(i, JsonKeyMaterial1);
				b.Amount1 = configFile.GetValue<int>(i, JsonKeyAmount1);
				b.Material2 = configFile.GetValue<int>(i, JsonKeyMaterial2);
				b.Amount2 = configFile.GetValue<int>(i, JsonKeyAmount2);
				b.Material3 = configFile.GetValue<int>(i, JsonKeyMaterial3);
				b.Amount3 = configFile.GetValue<int>(i, JsonKeyAmount3);
				// Quality must be unique per row, or Dictionary.Add throws.
				heroAttributeTemplateDic.Add(b.Quality, b);
			}
		}
	}
}
