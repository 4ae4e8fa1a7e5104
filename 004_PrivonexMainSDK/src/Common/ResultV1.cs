namespace Privonex.MainSDK
{
    /// <summary>
    /// V1 结果状态 (ConvertResult maps each to the V2 ResutStatus of the same name)
    /// </summary>
    public enum EResutStatus
    {
        Success,
        SuccessWithFailure,
        Failure,
        SystemFailure,
        SoftFailure,
        WebFailure
    }

    /// <summary>
    /// V1 结果头: the failures the server reported
    /// </summary>
    [System.Serializable]
    public class ResutHeader
    {
        public ResutFalure[] Falures { get; set; }

        [System.Serializable]
        public class ResutFalure
        {
            /// <summary>
            /// 错误信息
            /// </summary>
            public string Mess { get; set; }

            /// <summary>
            /// 错误码
            /// </summary>
            public long Code { get; set; }
        }
    }
}

namespace Privonex.MainSDK.Common
{
    /// <summary>
    /// V1 结果 (ConvertResult converts it to and from V2 Result&lt;T&gt;)
    /// </summary>
    [System.Serializable]
    public class Result<T>
    {
        public EResutStatus Status { get; set; }

        public ResutHeader Header { get; set; }

        public T Body { get; set; }
    }
}

namespace Privonex.MainSDK.Api
{
    using Privonex.MainSDK.Common;
    using Privonex.MainSDK.V2.MyModels.User;

    /// <summary>
    /// V1 用户接口: the V2 calls with their result converted to the V1 shape
    /// </summary>
    public class UserService
    {
        /// <summary>
        /// 登录
        /// </summary>
        public Result<MUserCache> LogonNew(Logon postData)
        {
            return ConvertResult<MUserCache>.ConvertToV1(new Privonex.MainSDK.V2.Api.UserService().Logon(postData));
        }
    }
}
