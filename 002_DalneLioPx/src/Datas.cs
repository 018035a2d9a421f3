/*
 * GetDataVersion loads the DataVersion asset at Resources path Data/dataVersion on every call and
 * overwrites the cached field; the result is null when the asset is absent or not a DataVersion.
 */
using UnityEngine;

namespace DalneLio.Px
{
    public class Datas
    {
        private const string PathDataVersion = "Data/dataVersion";

        private static DataVersion _dataVersion;

        public static DataVersion GetDataVersion()
        {
            LazyInitDataVersion();
            return _dataVersion;
        }

        #region inner method

        private static void LazyInitDataVersion()
        {
            _dataVersion = Resources.Load(PathDataVersion, typeof(DataVersion)) as DataVersion;
        }

        #endregion
    }
}
