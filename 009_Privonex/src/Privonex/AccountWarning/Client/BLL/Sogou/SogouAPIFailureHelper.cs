using Privonex.sogouapi.Common;

namespace Privonex.AccountWarning.Client.BLL.Sogou
{
    /// <summary>
    /// 搜狗接口失败信息
    /// </summary>
    public class SogouAPIFailureHelper
    {
        /// <summary>
        /// 系统错误（code 3），携带异常信息
        /// </summary>
        public static ApiFailure GetSystemFailure(string aMessage)
        {
            return new ApiFailure { code = 3L, message = aMessage };
        }
    }
}
