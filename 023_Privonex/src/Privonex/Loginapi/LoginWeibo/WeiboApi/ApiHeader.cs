/*
 * Keeps a nullable numeric id and an access token together as a serializable pair, set by the
 * internal constructor and changeable later.
 */
using System;

namespace Privonex.Loginapi.LoginWeibo.WeiboApi
{
    [Serializable]
    class ApiHeader
    {

        private long? accountId;
        private string accessToken;

        internal ApiHeader(long? _advertiserId,string _accesstoken)
        {
            AdvertiserId=_advertiserId;
            accessToken = _accesstoken;
        }

        /// <summary>
        /// Backed by the accountId field, so the constructor's first argument is stored there.
        /// </summary>
        internal long? AdvertiserId { get => accountId; set => accountId = value; }
        internal string AccessToken { get => accessToken; set => accessToken = value; }
    }
}
