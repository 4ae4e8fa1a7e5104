using System;
using System.Collections.Generic;
using Privonex.Loginapi.LoginVelsalix.VelsalixApi.Common;
using Privonex.Loginapi.LoginVelsalix.VelsalixApi.Model;
using Pro.Custom.HttpRequest.Enum;

namespace Privonex.Loginapi.VelsalixApi
{
    public class AccountService
    {

        private ApiHeader apiheader;

        public AccountService(ApiHeader reqHeader)
        {
            apiheader = reqHeader;
        }

        /// <summary>
        /// 账户-设置--账户信息
        /// 获取账户信息(移动专业版修改)
        /// http://open.sm.cn/api/docs/php/account/getAccountInfo.html
        /// </summary>
        public ApiResult<accountInfo> getAccountInfo()
        {
            LoginVelsalix.VelsalixApi.Common.ApiReqModel<getAccountInfo> reqModel = new LoginVelsalix.VelsalixApi.Common.ApiReqModel<getAccountInfo>(apiheader);
            List<string> items = new List<string>();
            items.Add("baseInfo");
            reqModel.body.requestData = items;
            LoginVelsalix.VelsalixApi.Common.ApiRequest<accountInfo> request = new LoginVelsalix.VelsalixApi.Common.ApiRequest<accountInfo>(apiheader, "account", "getAccountInfo");
            return request.Response(reqModel, RequestMethod.POST);
        }

     

        //以下是API：使用子账号访问
        #region   按照当前账户id，搜索子账户（特权功能）

        /// <summary>
        /// 按照当前账户id，搜索子账户（特权功能）
        /// http://api.sogou.com/api/docs/php/account/getChildrenAccountbyAccountId.html
        /// </summary>
        public ApiResult<ChildrenAccountInfo> getChildrenAccountbyAccountId()
        {
            LoginVelsalix.VelsalixApi.Common.ApiReqModel<Object> reqModel = new LoginVelsalix.VelsalixApi.Common.ApiReqModel<Object>(apiheader);
            LoginVelsalix.VelsalixApi.Common.ApiRequest<ChildrenAccountInfo> request = new LoginVelsalix.VelsalixApi.Common.ApiRequest<ChildrenAccountInfo>(apiheader, "account", "getChildrenAccountbyAccountId");
            return request.Response(reqModel, RequestMethod.POST);
        }
        #endregion
        //以上使用子账号访问：按照当前账户id，搜索子账户（特权功能）

    }
}
