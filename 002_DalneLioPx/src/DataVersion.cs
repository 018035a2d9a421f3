using System;
using UnityEngine;

namespace DalneLio.Px
{
    /// <summary>
    /// Represent the data for game setting
    /// </summary>
    [Serializable]
    public class DataVersion : ScriptableObject
    {
        /// <summary>
        /// Values are set on the asset at Resources/Data/dataVersion and read at run time through
        /// Datas.GetDataVersion.
        /// </summary>
        public string Channel;
        // 数据表不兼容的时候使用
        public int ChannelDateVersion;
        public string Version;
        public int AndroidVersionCode;
        public string TalkingDataAppId;
        public string SkuConfigName;

    }
}
