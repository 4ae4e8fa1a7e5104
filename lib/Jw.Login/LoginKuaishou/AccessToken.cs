using Newtonsoft.Json;

namespace Jw.Login.LoginKuaishou
{
    /// <summary>Body of the Kuaishou OAuth access-token request (sent as JSON).</summary>
    public class AccessTokenReq
    {
        [JsonProperty("app_id")] public long app_id { get; set; }
        [JsonProperty("secret")] public string secret { get; set; }
        [JsonProperty("auth_code")] public string auth_code { get; set; }
    }

    /// <summary>Reply of the access-token request.</summary>
    public class AccessTokenRsp
    {
        public int code { get; set; }
        public string message { get; set; }
        public AccessTokenData data { get; set; }
    }

    public class AccessTokenData
    {
        public string access_token { get; set; }
        public long access_token_expires_in { get; set; }
        public string refresh_token { get; set; }
        public long refresh_token_expires_in { get; set; }
    }
}
