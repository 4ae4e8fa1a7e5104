/*
 * Exposes two actions of the per controller. Each one forwards its payload with the logon access
 * token to the inherited Request and returns a plain Result without a typed body.
 */
using Privonex.MainSDK.V2.MyEnums;
using Privonex.MainSDK.V2.MyModels.Acc;
using Privonex.MainSDK.V2.MyModels.Per;

namespace Privonex.MainSDK.V2.Api
{
    public  class PerService: ServiceBase
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public PerService()
            : base(EController.per)
        {

        }

        /// <summary>
        /// 摸查操作用户权限
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        public Result AccperActive(AccPerActive postData)
        {
            return this.Request(EAction.accperactive, postData, AMToken.LogonAccessToken, 0, true);
        }

        /// <summary>
        /// 摸查操作用户权限
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        public Result UserPerActive(UserPerActive postData)
        {
            // Shares its summary with AccperActive but sends the userperactive action with a
            // UserPerActive payload.
            return this.Request(EAction.userperactive, postData, AMToken.LogonAccessToken, 0, true);
        }

    }
}
