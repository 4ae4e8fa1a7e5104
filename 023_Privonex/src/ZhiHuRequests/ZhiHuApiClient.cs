/*
 * Sends requests to the ZhiHu API and wraps the replies in ApiResult<T>. GetSigned checks the
 * action, advertiser id and token, adds the query from GetOAuth and any extra parameters, and
 * issues a GET. The reply is deserialized as T, and it is attached as data only when its code is
 * 100 or 101. PostJson sends a JSON body with the token as a Bearer header and deserializes the
 * whole ApiResult envelope. A failed check or an unreadable reply becomes a Fail code and message.
 */
using System;
using System.Text;
using Jw.Common;
using Privonex.Loginapi;
using Privonex.Loginapi.Common;
using Privonex.Loginapi.LoginZhiHu.ZhiHuApi;
using static Privonex.Loginapi.Model.Fail;
using TimeSync;

namespace ZhiHuRequests
{

    internal class ZhiHuApiClient
    {
        #region Methods

        /// <summary>
        /// 知乎Get请求
        /// </summary>
        /// <param name="_zaHeader">知乎请求头</param>
        internal static ApiResult<T> GetSigned<T>(ApiHeader _zaHeader, string action, string extendParams)
		where T: BaseResponse, new()
        {
            if (string.IsNullOrEmpty(action))
            {
                // These three checks run before any network call, so a bad header never reaches
                // the server.
                return new ApiResult<T>
                {
                    code = SystemFail.Code,
                    message = SystemFail.Message
                };
            }
            if (_zaHeader.AdvertiserId <= 0)
            {
                // Zero or a negative id is rejected because the id is both sent and signed.
                return new ApiResult<T>()
                {
                    code = AccIdIllegal.Code,
                    message = AccIdIllegal.Message
                };
            }
            if (string.IsNullOrEmpty(_zaHeader.AccessToken))
            {
                return new ApiResult<T>()
                {
                    code = AuthTokenFail.Code,
                    message = AuthTokenFail.Message
                };
            }
            UrlQuerys ql = GetOAuth(_zaHeader.AdvertiserId, _zaHeader.AccessToken);
            if (!string.IsNullOrEmpty(extendParams))
                action = action + "?" + ql.ToQueryString() + "&" + extendParams;
            else
                action = action + "?" + ql.ToQueryString();
            string result = string.Empty;
            MyRequest.Get(action, Encoding.UTF8, web => { }, out result);
            T data = MyJson.Deserialize<T>(result);
            if (data == null) return new ApiResult<T>()
            {
                code = DataIsIllegal.Code,
                message = DataIsIllegal.Message
            };
            ApiResult<T> info = new ApiResult<T>()
            {
                code = data.code,
                message = data.msg
            };
            if (data.code == 100 || data.code == 101)
            info.data = data;
            return info ?? new ApiResult<T>
            {
                code = DataIsEmpty.Code,
                message = DataIsEmpty.Message
            };
        }
        /// <summary>
        /// 知乎Post请求，Body(Json)
        /// </summary>
        internal static ApiResult<T> PostJson<T>(string _accesstoken,string action, object body) where T:BaseResponse, new()
        {
            // Unlike GetSigned, an empty action here reports DataIsEmpty rather than SystemFail,
            // and a null body is rejected the same way.
            if (string.IsNullOrEmpty(action) || body == null)
            {
                return new ApiResult<T>()
                {
                    code = DataIsEmpty.Code,
                    message = DataIsEmpty.Message
                };
            }
            string postString = MyJson.SerializeObjectIgnoreNull(body);
            byte[] postData = Encoding.UTF8.GetBytes(postString);
            string result = string.Empty;
            // The callback sets headers before sending; with an empty token no Authorization
            // header is sent at all.
            MyRequest.Post(action, Encoding.UTF8,postData, web =>
             {
                 web.ContentType = "application/json; charset=utf-8";
                 web.Headers.Set(ConstDefine.XLANG, "en-US");
                 if (!string.IsNullOrEmpty(_accesstoken))
                 {
                     web.Headers.Set(ConstDefine.AUTHORIZATION, "Bearer " + _accesstoken);
                 }
             }, out result, null);
            // The reply is read as the full ApiResult envelope, so its code and data are used as
            // the server returned them.
            ApiResult<T> info = MyJson.Deserialize<ApiResult<T>>(result);
            // An empty or unparsable reply leaves info null, which is replaced by a DataIsEmpty
            // result.
            if (info == null)
            {
                info = new ApiResult<T>();
                info.code = DataIsEmpty.Code;
                info.message = DataIsEmpty.Message;
            }
            return info;
        }

        /// <summary>
        /// 知乎基础api请求公共参数oAuth
        /// </summary>
        static UrlQuerys GetOAuth(long advertiserId, string _accessToken)
        {
            // The timestamp comes from ServerTimeSync rather than the local clock, and the same
            // value is both sent and signed.
            long ts = ServerTimeSync.GetServerTimeUnix();
            UrlQuerys ql = new UrlQuerys();
            ql.Add(ConstDefine.ADVERTISERID, advertiserId);
            ql.Add(ConstDefine.TS, ts);
            // The sign is the lowercase MD5 of id, token and ts joined with no separator; for id
            // 42, token "abc" and ts 123 it hashes "42abc123". The token itself is never added to
            // the query.
            ql.Add(ConstDefine.SIGN, Pro.Common.MyEncryptor.MD5Encrypt(advertiserId.ToString() + _accessToken + ts.ToString()).ToLower());
            return ql;
        }
        #endregion
    }
}
