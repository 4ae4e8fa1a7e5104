/*
 * Holds process-wide API settings: base URLs, the request-rate limit, the timeout and an optional
 * account-info callback. The static constructor switches the base URLs to a local server when a
 * marker file exists.
 */
using Privonex.sogouapi.Model;
using System;
using System.IO;
using System.Threading;

namespace Privonex.sogouapi.Common
{
    public partial class ApiConfig
    {
        public ApiConfig()
        {
        }

        internal static string url_domain = "https://api.example";
        internal static string url_domain_logger = url_domain + "/wsadwork";
        internal static string url_domain_account = "https://api.example/account";
        /// <summary>
        /// Field initializers run before the static constructor body, so this value keeps the
        /// remote base even when the local switch applies.
        /// </summary>
        internal static readonly string url_domain_local = url_domain + "/localweb/work";
        internal static string logcode = "";

        public static Action<string, AccountInfoType> AccountGetInfoCallback = null;

        /// <summary>
        /// 1分钟，允许请求API的最大并发数
        /// </summary>
        public static int APICountPerminute = 7;

        /// <summary>
        /// 接口超时时间
        /// </summary>
        public static int APITimeOut = 60000;
        static ApiConfig()
        {
            // The relative path is resolved against the process's current working directory.
            if (File.Exists("RunonLocalWeb.mygod"))
            {
                url_domain = "http://localhost:64749";
                url_domain_logger = url_domain + "/wsadwork";
                url_domain_account = url_domain + "/account";
            }
        }

        public static void APIGetInfoCallback(string accname, AccountInfoType adata)
        {
            // With no subscriber this is a no-op.
            if (AccountGetInfoCallback == null) return;
            // The callback runs on the thread pool, so the caller never waits for it. Its
            // exceptions are logged instead of escaping the worker thread.
            ThreadPool.QueueUserWorkItem((o) =>
            {
                try
                {
                    AccountGetInfoCallback(accname, adata);
                }
                catch (Exception e)
                {
                    LogHelper.GetAPIExceptionLogger().Error("APIGetInfoCallback", e);
                }
            });
        }
    }
}
