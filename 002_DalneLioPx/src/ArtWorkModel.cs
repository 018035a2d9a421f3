/*
 * Singleton that loads the artwork config on construction and serves localized names and post file
 * names by id.
 */
using DalneLio.ConfigFileManager;

namespace DalneLio.Px
{
    public class ArtWorkModel : SingletonModelBase<ArtWorkModel>
    {

        private const string ArtWorkName = "name";
        private const string ArtWorkPost = "post";

        public ArtWorkModel()
        {
            ConfigFile configFile = ConfigFileReader.Instance.GetConfigFile("artwork");
            Init(configFile);
        }

        public void Init(ConfigFile configFile)
        {
            _names = configFile.GetLocalizedStringColumn(ArtWorkName);
            _postFiles = configFile.GetColumn<string>(ArtWorkPost);
        }
        string[] _names;

        string[] _postFiles;
        public string GetName(int id)
        {
            // The id is used directly as the array index into the column read in Init, so ids must
            // fall within the row count.
            return _names[id];
        }

        public string GetPostFileName(int id)
        {
            return _postFiles[id];
        }
    }
}
