/*
 * Supplies a settable static delegate taking an int and two longs and returning a string. It also
 * builds ApiResult failures that carry the AuthTokenFail code and message.
 */
using static Privonex.Loginapi.Model.Fail;
using System;

namespace Privonex.Loginapi.LoginZhiHu.ZhiHuApi
{
    public class APIConfig
    {
        public static Func<int, long, long, string> VailTokenError { get; set; }

        public static ApiResult<T> AuthTokenFail<T>() where T : class, new()
        {
            return new ApiResult<T> { code = Privonex.Loginapi.Model.Fail.AuthTokenFail.Code, message = Privonex.Loginapi.Model.Fail.AuthTokenFail.Message };
        }

    }
}
