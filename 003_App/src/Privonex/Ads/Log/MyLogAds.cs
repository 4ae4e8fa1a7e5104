using log4net;

namespace Privonex.Ads.Log
{
    /// <summary>
    /// 广告库日志
    /// </summary>
    internal class MyLogAds
    {
        private static MyLogAds common;

        /// <summary>
        /// 公共日志
        /// </summary>
        internal static MyLogAds Common
        {
            get
            {
                if (common == null) common = new MyLogAds("Privonex.Ads");
                return common;
            }
        }

        private MyLogAds(string name)
        {
            Print = LogManager.GetLogger(name);
        }

        /// <summary>
        /// 写日志用的 log4net 接口
        /// </summary>
        internal ILog Print { get; private set; }
    }
}
