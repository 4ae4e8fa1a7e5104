/*
 * Asks the Sogou keyword-recommendation API for keywords expanded from a list of seed words.
 * GetExtensionKeywordInfo takes an account header from ApiHeaderHelper, or builds one from a fixed
 * user id and token when none comes back. It then sends one request and returns the result types
 * of the first body element.
 */
using Jw.Common;
using Privonex.ExtensionKeyword.Account;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Privonex.ExtensionKeyword.Client.Common
{
    /// <summary>
    /// 获取搜狗关键词
    /// </summary>
    public class GetSogouExtensionKeywordInfo
    {
        private FileHelper fileHelper = new FileHelper();

        /// <summary>
        /// 获取搜狗关键词 使用词根获取与短语包含
        /// </summary>
        /// <param name="seedwords">种子词</param>
        /// <param name="filterTypes">搜索匹配类型</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<sogouapi.Model.krResultType> GetExtensionKeywordInfo(List<string> seedwords, sogouapi.Model.FilterType filterTypes)
        {
            sogouapi.ApiHeader header = ApiHeaderHelper.FindCanUseAccount(EPlatform.Sogou) as sogouapi.ApiHeader;
            // The as cast also yields null when the found account is not a sogouapi.ApiHeader, so
            // that case takes the fallback too.
            if (header == null)
            {
                string userid = "YOUR_SOGOU_USERID";
                string token = "YOUR_SOGOU_TOKEN";
                header = new sogouapi.ApiHeader(null, userid, token, sogouapi.ETokenType.Token_SG_Client);
            }

            sogouapi.Api.KRService service = new sogouapi.Api.KRService(header);
            var result = service.getKRBySeedWords(new sogouapi.Model.krGetKRBySeedWordsReq
            {
                filterType = filterTypes,
                seedWords = seedwords
            });
            // Only body[0] is read and any later elements are ignored. A null or empty body gives
            // an empty list instead of null.
            if (result.body != null && result.body.Count > 0)
            {
                return result.body[0].krResultTypes;
            }
            else
            {
                return new List<sogouapi.Model.krResultType>();
            }
        }

    }
}
