namespace DalneLio.Px
{
    using DalneLio;
    using DalneLio.ConfigFileManager;
    using System.Collections.Generic;

    public class AnnouncementTemplate
    {
        public int Id;
        public string TypeName;
        public string Title;
        public string Text;
        public string Time;
        public string Image;
        private const string JsonKeyTypeName = "typeName";
        private const string JsonKeyTitle = "title";
        private const string JsonKeyText = "text";
        private const string JsonKeyTime = "time";
        private const string JsonKeyImage = "image";

        /// <summary>
        /// Builds a fresh list holding every row of every supplied file. Rows appear in file order,
        /// then row order, with no de-duplication. The id column is read as a string and parsed
        /// with int.Parse, so a non-numeric id throws FormatException. Time is kept as the raw
        /// config string, and title and text are read with GetValue rather than GetLocalizedString.
        /// </summary>
        public static void InitAnnouncementTemplateDic(out List<AnnouncementTemplate> announcementTemplates, params ConfigFile[] configFiles)
        {
            announcementTemplates = new List<AnnouncementTemplate>();
            for (int i = 0; i < configFiles.Length; i++)
            {
                ConfigFile file = configFiles[i];
                for (int j = 0; j < file.GetRowCount(); j++)
                {
                    AnnouncementTemplate item = new AnnouncementTemplate();
                    item.Id = int.Parse(file.GetValue<string>(j, "id"));
                    item.TypeName = file.GetValue<string>(j, "typeName");
                    item.Title = file.GetValue<string>(j, "title");
                    item.Text = file.GetValue<string>(j, "text");
                    item.Time = file.GetValue<string>(j, "time");
                    item.Image = file.GetValue<string>(j, "image");
                    announcementTemplates.Add(item);
                }
            }
        }
    }
}
