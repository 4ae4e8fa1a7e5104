using System;
using System.Threading;
using Privonex.shenmaapi.Model;
using Privonex.shenmaapi.Properties;

namespace Privonex.shenmaapi
{
    /// <summary>
    /// Service addresses, time-out and the account-info callback, shared process-wide.
    /// </summary>
    public class ApiConfig
    {
        /// <summary>
        /// 接口超时时间
        /// </summary>
        public static int APITimeOut = 1000 * 60;

        public static Action<string, AccountInfoType> AccountGetInfoCallback = null;

        /// <summary>
        /// Request address pattern: {0} service, {1} method.
        /// </summary>
        public static string ApiRequestUrl
        {
            get { return Settings.Default.ApiUrl.TrimEnd('/') + "/{0}/{1}"; }
        }

        public static string FileDownloadUrl
        {
            get { return Settings.Default.FileDownloadUrl; }
        }

        public static string DefaultClientTag
        {
            get { return Settings.Default.DefaultClientTag; }
        }

        /// <summary>
        /// Runs the callback, if one is set, on the thread pool so the caller never waits on it.
        /// </summary>
        public static void APIGetInfoCallback(string accname, AccountInfoType adata)
        {
            if (AccountGetInfoCallback == null) return;
            ThreadPool.QueueUserWorkItem((o) =>
            {
                try
                {
                    AccountGetInfoCallback(accname, adata);
                }
                catch (Exception e)
                {
                    VelsalixAPILog.VelsalixAPI.Print.Error("APIGetInfoCallback", e);
                }
            });
        }
    }
}
