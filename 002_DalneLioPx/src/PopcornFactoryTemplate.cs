/*
 * Loads the popcorn production rate from the productionRate column of row 0 of a config file.
 * PopcornModel reads this rate through TemplateCenter.
 */
namespace DalneLio.Px
{
	using DalneLio.ConfigFileManager;

	public class PopcornFactoryTemplate
	{
		const string JsonKeyProductionRate = "productionRate";
		public int ProductionRate;
		
		public PopcornFactoryTemplate()
		{
			
		}
		
		public static void InitPopcornFactoryTemplateList(out PopcornFactoryTemplate PopcornFactoryTemplate, ConfigFile configFile)
		{
			PopcornFactoryTemplate = new PopcornFactoryTemplate();
			PopcornFactoryTemplate.ProductionRate = configFile.GetValue<int>(0, JsonKeyProductionRate);
		}
	}
}
