/*
 * Holds one failure entry of a response header: a numeric code, a message, and optional position
 * and content text.
 */
namespace Privonex.Loginapi.LoginSogou.SogouApi.Common
{
    public class LoginapiMyFailure
    {
        public int Code { get; set; }
        public string message { get; set; }
        public string position { get; set; }
        public string content { get; set; }
    }
}
