/*
 * Loads popcorn storage capacity by level from a config file, building one template per row in
 * file order.
 */
namespace DalneLio.Px
{
	using System.Collections.Generic;
	using DalneLio.ConfigFileManager;

	public class PopcornStorageTemplate
	{
		const string JsonKeyCapacity = "capacity";
		const string JsonKeyLevel = "level";
		public int Level;
		public int Capacity;

		public PopcornStorageTemplate()
		{
			
		}

		/// <summary>
		/// Reads every row in order, pairing the capacity and level columns. An empty file gives an
		/// empty list, and duplicate levels are kept as separate entries.
		/// </summary>
		public static void InitPopcornStorageTemplateList(out List<PopcornStorageTemplate> PopcornStorageTemplateDic, ConfigFile configFile)
		{
			PopcornStorageTemplateDic = new List<PopcornStorageTemplate>();
			for (int index = 0; index < configFile.GetRowCount(); ++index)                 
			{
				PopcornStorageTemplate PopcornStorageTemplate = new PopcornStorageTemplate();
				PopcornStorageTemplate.Capacity = configFile.GetValue<int>(index, JsonKeyCapacity);
				PopcornStorageTemplate.Level = configFile.GetValue<int>(index, JsonKeyLevel);
				PopcornStorageTemplateDic.Add(PopcornStorageTemplate);
			}
		}
	}
}
