using System;

namespace Privonex.zenriria.Common
{
    /// <summary>
    /// 点睛API请求头：apiKey/appId取自APIConfig，Server-Token为当前时刻
    /// </summary>
    [Serializable]
    public class APIAuthHeader
    {
        public APIAuthHeader()
        {
        }

        public APIAuthHeader(long aAccountID, string aAccessToken, string aSessionToken = "")
        {
            accountID = aAccountID;
            accessToken = aAccessToken;
            sessionToken = aSessionToken;
        }

        public long? accountID { get; set; }
        public string accessToken { get; set; }
        public string sessionToken { get; set; }

        public string apiKey
        {
            get { return APIConfig.ApiKey; }
        }

        public string appId
        {
            get { return APIConfig.AppId; }
        }

        public string serveToken
        {
            get { return DateTime.Now.Ticks.ToString(); }
        }
    }
}
