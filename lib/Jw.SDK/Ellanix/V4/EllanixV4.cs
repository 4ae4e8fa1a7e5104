using System;
using System.Configuration;
using System.IO;
using System.Net;
using System.Text;
using Newtonsoft.Json;

namespace Jw.SDK.Ellanix.V4
{
    public enum ResutStatus
    {
        Success,
        Fail
    }

    /// <summary>Reply of an Ellanix call.</summary>
    public class Result<T>
    {
        public ResutStatus Status { get; set; } = ResutStatus.Fail;
        public T Data { get; set; }
        public string Msg { get; set; }
    }

    /// <summary>
    /// Where and as whom the SDK calls the Ellanix account service. The address is the appSettings value
    /// "Ellanix.V4.Host"; without it a call fails before any request.
    /// </summary>
    public static class EllanixConfig
    {
        public static string Host = ConfigurationManager.AppSettings["Ellanix.V4.Host"];
        public static string AccessToken { get; private set; }
        public static Jw.Common.EProduct Product { get; internal set; }
        public static string Version { get; internal set; }

        public static void SetAccessToken(string aToken) { AccessToken = aToken; }

        /// <summary>GET Host + aPath with the access token; the JSON reply as Result, or a failed Result with the error.</summary>
        internal static Result<T> Get<T>(string aPath)
        {
            try
            {
                var request = (HttpWebRequest)WebRequest.Create(new Uri(new Uri(Host), aPath));
                request.Headers[HttpRequestHeader.Authorization] = "Bearer " + AccessToken;
                request.UserAgent = Product + "/" + Version;
                using (var response = request.GetResponse())
                using (var reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                {
                    return JsonConvert.DeserializeObject<Result<T>>(reader.ReadToEnd()) ?? new Result<T>();
                }
            }
            catch (Exception ex)
            {
                return new Result<T> { Status = ResutStatus.Fail, Msg = ex.Message };
            }
        }
    }

    public static class SdkInitialize
    {
        /// <summary>Names the calling product and its version in every call; false without a version.</summary>
        public static bool Initialize(Jw.Common.EProduct aProduct, string aVersion)
        {
            EllanixConfig.Product = aProduct;
            EllanixConfig.Version = aVersion;
            return !string.IsNullOrEmpty(aVersion);
        }
    }

    /// <summary>The signed-in user of the account service.</summary>
    public static class User
    {
        public static Result<object> GetUser()
        {
            return EllanixConfig.Get<object>("user");
        }
    }
}

namespace Jw.SDK.Ellanix.V4.OAuth
{
    /// <summary>Stored sign-in of an ad-platform account, looked up by its open id.</summary>
    public static class Token
    {
        public class TokenData
        {
            public string AccessToken { get; set; }
            public string Password { get; set; }
            public string AgentName { get; set; }
            public int AuthType { get; set; }
        }

        public static Result<TokenData> Get(string aOpenId)
        {
            return EllanixConfig.Get<TokenData>("oauth/token?openId=" + Uri.EscapeDataString(aOpenId ?? string.Empty));
        }
    }
}
