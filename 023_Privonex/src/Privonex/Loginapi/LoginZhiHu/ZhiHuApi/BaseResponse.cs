/*
 * Minimal reply shape holding a numeric status code and message text.
 */
using Newtonsoft.Json;

namespace Privonex.Loginapi.LoginZhiHu.ZhiHuApi
{
    public class BaseResponse
    {
        public long code { get; set; }

        public string msg { get; set; }
    }
}
