namespace DalneLio.Px {
    /// <summary>
    /// Network addresses. The release URLs are fixed; the other fields start as null and must be
    /// set before use.
    /// </summary>
    public class NetConfig {
        public static string ServerListUrl;


        #region 发布线配置
        public static string ResServerUrl {
            get { return  "http://serverlist.example/update"; }
        }

        public static string AnnouncementUrl
        {
            get { return "http://serverlist.example/announce"; }
        }
        #endregion

        /// <summary>
        /// 本次访问URL的 域名
        /// </summary>
        public static string ResRootUrl;

        /// <summary>
        /// json格式的资源文件地址
        /// </summary>
        public static string ResJsonNetUrl;

        /// <summary>
        /// 平台获取
        /// </summary>
        public static string ChannelConfigUrl;
        /// <summary>
        /// 强制更新的url
        /// </summary>
        public static string ForceUpdateUrl;
        /// <summary>
        /// AssetBundle下载
        /// </summary>
        public static string AssetBundleUrl;

        /// <summary>
        /// 计费地址
        /// </summary>
        public static string PayActionUrl;

        /// <summary>
        /// 是否启动facebook登陆
        /// </summary>
        public static bool IsOpenFaceBookLogin;
    }
}
