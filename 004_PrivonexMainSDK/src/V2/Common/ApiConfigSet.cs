using Privonex.MainSDK.Models;

namespace Privonex.MainSDK.V2.Common
{
    /// <summary>
    /// API配置
    /// </summary>
    public class ApiConfigSet
    {
        public static void SetSessionId(string SessionId)
        {
            MainSDK.V2.Data.DataStore.SessionID = SessionId;
        }
        /// <summary>
        /// 设置登录返回Token ,播放器无需调用
        /// </summary>
        public static void SetAccessToken(string atoken)
        {
            MainSDK.V2.Data.DataStore.Accesstoken = atoken;
        }
        public static void SetSessionId(string SessionId, string atoken)
        {
            MainSDK.V2.Data.DataStore.SessionID = SessionId;
            MainSDK.V2.Data.DataStore.Accesstoken = atoken;
        }
        /// <summary>
        /// 设置 API域名
        /// </summary>
        /// <param name="hostUrl">API域名</param>
        public static void SetHostUrl(string hostUrl = "")
        {
            if (string.IsNullOrEmpty(hostUrl))
                hostUrl = MainSDK.V2.Data.DataStore.HostUrl;
            MainSDK.V2.Data.DataStore.AppApiHostUrlV2 = hostUrl + MainSDK.V2.Data.DefaultData.AppApiHostUrlV2V;
        }

        /// <summary>
        /// 设置额外 API域名~播放器使用
        /// </summary>
        /// <param name="hostUrl">API域名</param>
        public static void SetInnerHostUrl(string hostUrl = "")
        {
            if (string.IsNullOrEmpty(hostUrl))
                hostUrl = MainSDK.V2.Data.DataStore.HostUrl;
            MainSDK.V2.Data.DataStore.InnerHostUrl = hostUrl + MainSDK.V2.Data.DefaultData.InnerHostUrlV;
        }

        /// <summary>
        /// 获取SESSION  ,播放器无需调用
        /// </summary>
        public static ResSession GetSession()
        {
            return new ResSession()
            {
                Accesstoken = MainSDK.V2.Data.DataStore.Accesstoken,
                SessionID = MainSDK.V2.Data.DataStore.SessionID,
            };

        }
        /// <summary>
        /// 获取 当前计算机ID
        /// </summary>
        /// <returns></returns>
        public static string GetComputerKey()
        {
            return Data.DataStore.ComputerKey;
        }

        /// <summary>
        /// 嵌套有更新才已。
        /// </summary>
        /// <returns></returns>
        public static string GetComputerKeySyn()
        {
            if (string.IsNullOrEmpty(Data.DataStore.ComputerKey))
            {
                while (string.IsNullOrEmpty(Data.DataStore.ComputerKey))
                {
                    System.Threading.Thread.Sleep(10);
                }
                return Data.DataStore.ComputerKey;
            }
            else return Data.DataStore.ComputerKey;
        }



        /// <summary>
        /// 获取 当前OSKEY
        /// </summary>
        /// <returns></returns>
        public static string GetOSKey()
        {
            return Data.DataStore.OSKey;
        }
        /// <summary>
        /// 嵌套有更新才已。
        /// </summary>
        /// <returns></returns>
        public static string GetOSKeySyn()
        {
            if (string.IsNullOrEmpty(Data.DataStore.OSKey))
            {
                while (string.IsNullOrEmpty(Data.DataStore.OSKey))
                {
                    System.Threading.Thread.Sleep(10);
                }
                return Data.DataStore.OSKey;
            }
            else return Data.DataStore.OSKey;
        }





    }
}
