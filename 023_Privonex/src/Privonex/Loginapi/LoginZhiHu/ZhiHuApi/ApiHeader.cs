/*
 * Pairs an advertiser id with its access token; GetSigned only sends a request when the id is
 * positive and the token is non-empty.
 */
using System;
using Jw.Common;
using Privonex.Loginapi.Common;
using static Privonex.Loginapi.Model.Fail;

namespace Privonex.Loginapi.LoginZhiHu.ZhiHuApi
{
    [Serializable]
    internal class ApiHeader
    {
        internal ApiHeader(long _advertiserId, string _accesstoken)
        {
            AdvertiserId = _advertiserId;
            AccessToken = _accesstoken;
        }

        internal long AdvertiserId { get; set; }
        internal string AccessToken { get; set; }
    }
}
