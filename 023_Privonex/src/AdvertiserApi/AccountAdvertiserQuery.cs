/*
 * Lists the advertiser accounts under an agency or self-operated customer. It sets the advertiser
 * target and the GET method on the inherited request state, builds a query string from an optional
 * parent ID, paging values and a field list, and sends that string through ApiRequest.
 */
using Jw.Common;
using Privonex.Loginapi.LoginTencent.TencentApi;
using RequestContext;
using SessionModels;
using System.Collections.Generic;

namespace AdvertiserApi
{
    internal class AccountAdvertiserQuery : ApiRequestBase
    {
        internal AccountAdvertiserQuery(AccountCredentials Info) : base(Info, ResourceKind.advertiser)
        {

        }

        /// <summary>
        /// 查询分配到代理商或自营客户下的广告主
        /// </summary>
        /// <param name="parent_id">查询的对象ID,即代理商或自营客户ID。当查询对象ID相应类型为自营客户时，无法查询待代理商上传的资质</param>
        /// <param name="page">页码，请指定大于0的正整数</param>
        /// <param name="page_size">一页包含的数量，取值范围为[1, 1000]</param>
        /// <returns></returns>
        internal ApiResult<AccountAdvertiser_getRsp> GetAccountAdvertisers(long? parent_id, int page = 1, int page_size = 10)
        {
            SetTarget(ResourceKind.advertiser);
            SetMethod(EMethodType.get);

            // Each parameter is prefixed with "&", so the string starts with one; for example,
            // parent 5, page 1 and size 10 give "&parent_id=5&page=1&page_size=10&fields=…".
            string query = string.Empty;
            if (parent_id.HasValue)
            {
                query += "&parent_id=" + parent_id.Value.ToString();
            }
            query += "&page=" + page.ToString();
            query += "&page_size=" + page_size.ToString();
            query += "&fields=" + MyJson.SerializeObject(new List<string>() { "account_id", "corporation_name", "Parid", "ParName" }, "");



            ApiRequest<AccountAdvertiser_getRsp> req = new ApiRequest<AccountAdvertiser_getRsp>(this);
            return req.Response(query, Pro.Custom.HttpRequest.Enum.RequestMethod.GET);
        }
    }
}
