/*
 * Carries the advertiser id and access token that an ApiRequest copies from its client when it is
 * built. The request sends AccessToken as the Access-Token HTTP header when it is non-empty.
 */
using Privonex.toutiaoapi.Api;
using log4net;
using System;

namespace Privonex.Loginapi.LoginTouTiao.TouTiaoApi
{
    [Serializable]
    internal class ApiHeader
    {
        /// <summary>
        /// Nullable, so a header can exist without an advertiser id.
        /// </summary>
        private Nullable<long> _AdvertiserId;
        private string accessToken;
        internal ApiHeader(Nullable<long> _advertiserId, string _accesstoken)
        {
            this.AdvertiserId = _advertiserId;
            this.accessToken = _accesstoken;
        }

        internal Nullable<long> AdvertiserId
        {
            get
            {
                return _AdvertiserId;
            }
            set
            {
                _AdvertiserId = value;
            }
        }

        internal string AccessToken
        {
            get
            {
                return accessToken;
            }
            set
            {
                accessToken = value;
            }
        }
    }
}
