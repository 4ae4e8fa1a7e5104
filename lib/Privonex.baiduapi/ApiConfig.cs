using System;
using System.Threading;
using Privonex.baiduapi.Model;
using Privonex.baiduapi.Properties;

namespace Privonex.baiduapi
{
    public class ApiConfig
    {
        public static int APITimeOut = 30000;

        public static Action<string, AccountInfoType> AccountGetInfoCallback = null;

        /// <summary>
        /// Request address pattern: {0} service, {1} method.
        /// </summary>
        public static string ApiRequestUrl
        {
            get { return Settings.Default.ApiUrl.TrimEnd('/') + "/{0}/{1}"; }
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
                    Log.Error("APIGetInfoCallback", e);
                }
            });
        }
    }

    /// <summary>
    /// The shared access token the headers carry, and the key it was issued under; the host
    /// keeps both fresh.
    /// </summary>
    public static class TokenLibrary
    {
        public static string BaiduToken { get; set; }

        public static string BaiduTokenKey { get; set; }
    }

    /// <summary>
    /// Raised when the server rejects the access token: the handler gets the server's message and
    /// whether the token timed out, refreshes TokenLibrary, and returns true to have the request
    /// sent once more.
    /// </summary>
    public static class APICallBackEvent
    {
        public static event Func<string, bool, bool> FreshAccessTokenDelegate;

        internal static bool FreshAccessToken(string errmsg, bool isTimeout)
        {
            Func<string, bool, bool> handler = FreshAccessTokenDelegate;
            if (handler == null) return false;
            try
            {
                return handler(errmsg, isTimeout);
            }
            catch (Exception e)
            {
                Log.Error("FreshAccessTokenDelegate", e);
                return false;
            }
        }
    }

    internal static class Log
    {
        internal static void Error(string message, Exception e = null)
        {
            log4net.LogManager.GetLogger("BaiduApi").Error(message, e);
        }
    }
}
