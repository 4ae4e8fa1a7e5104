/*
 * Wraps a raw API reply of code, message and payload, and converts it implicitly into a Return
 * whose status is derived from the code.
 */
using Privonex.Loginapi.Model;
using static Privonex.Loginapi.Model.Fail;

namespace Privonex.Loginapi.LoginZhiHu.ZhiHuApi
{
    public class ApiResult<T> where T : class, new()
    {
        public long code { get; set; }

        public string message { get; set; }

        public T data { get; set; }

        public static implicit operator Return<T>(ApiResult<T> result)
        {
            MyEnum.EStatus tempStatus = MyEnum.EStatus.Success;
            if (AuthTokenFail.Code == result.code)
                tempStatus = MyEnum.EStatus.AuthFail;
            // The switch decides the final status: 100 or 101 gives Success, 130 or 132 gives
            // AuthFail, and any other code, such as 0 or 200, gives Fail.
            switch (result.code)
            {
                case 100:
                case 101:
                    tempStatus = MyEnum.EStatus.Success;
                    break;
                case 130:
                case 132:
                    tempStatus = MyEnum.EStatus.AuthFail;
                    break;
                default:
                    tempStatus = MyEnum.EStatus.Fail;
                    break;
            }

            // Code, message and data pass through unchanged, so callers can still read the
            // original code.
            return new Return<T> { Code = result.code, Message = result.message, Data = result.data, Status = tempStatus };
        }
    }
}
