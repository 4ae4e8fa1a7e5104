/*
 * Sends account queries as POST requests, using a header held from construction. GetAccountInfo
 * asks for one field read from the string table, and GetChildrenAccounts sends a request with no
 * fields set. Both build a request model from the header, create a LoginApiRequest with
 * string-table arguments, and return the typed result of Response.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Newtonsoft.Json;
using Pro.Custom.HttpRequest;
using Pro.Custom.HttpRequest.Enum;
using Privonex.Loginapi.LoginVelsalix.VelsalixApi.Common;
using Privonex.Loginapi.LoginVelsalix.VelsalixApi.Model;

namespace VelsalixAccount
{
    /// <summary>
    /// 账号通协助类
    /// </summary>
    internal class LoginAccountQuery
    {
        /// <summary>
        /// Set once by the constructor and shared by both queries; a null header is stored without
        /// a check.
        /// </summary>
        private LoginApiHeader apiHeader;

        /// <summary>
        /// 构造
        /// </summary>
        /// <param name="header"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal LoginAccountQuery(LoginApiHeader header)
        {
            apiHeader = header;
        }

        /// <summary>
        /// 获得账号信息
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal LoginApiResult<LoginApiaccountInfo> GetAccountInfo()
        {
            var request = new LoginApiReqModel<getLoginApiAccountInfo>(apiHeader);
            var fields = new List<string>() { ResourceStrings.StringTable.GetString(14718) };

            // request.body must already exist after the model constructor runs, or this assignment
            // throws NullReferenceException.
            request.body.requestData = fields;

            // Both queries pass string 11738 as the second argument and differ only in the third
            // (14744 here, 14768 for child accounts).
            var apiRequest = new LoginApiRequest<LoginApiaccountInfo>(apiHeader, ResourceStrings.StringTable.GetString(11738), ResourceStrings.StringTable.GetString(14744));
            return apiRequest.Response(request, RequestMethod.POST);
        }

        /// <summary>
        /// 获得子账号信息
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal LoginApiResult<ChildrenAccountInfo> GetChildrenAccounts()
        {
            // The body type is object, so no request fields are filled in, unlike GetAccountInfo.
            var request = new LoginApiReqModel<object>(apiHeader);

            var apiRequest = new LoginApiRequest<ChildrenAccountInfo>(apiHeader, ResourceStrings.StringTable.GetString(11738), ResourceStrings.StringTable.GetString(14768));

            return apiRequest.Response(request, RequestMethod.POST);
        }
    }
}
