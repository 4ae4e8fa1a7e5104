/*
 * Holds a login request for one advertiser account: its id, token and name, flags for advertiser
 * changes and relogin, a callback for the login response, and a private silent flag reached only
 * through internal accessors. CopyRequest builds a new instance with every one of these values,
 * sharing the same callback reference.
 */
using System;

namespace Privonex.Loginapi.LoginZhiHu.Model
{
    public class MLoginZhiHuAccountReq
    {
        #region PROP
        public long AdvertiserId { get; set; }
        public string AdvertiserToken { get; set; }
        public string AdvertiserName { get; set; }
        #endregion

        #region CTOR
        public MLoginZhiHuAccountReq()
        {
            // Advertiser changes are allowed by default; callers must turn them off after
            // construction.
            CanChangeAdvertiser = true;
        }
        #endregion

        public Func<MLoginZhiHuAccountRsp, Privonex.Loginapi.Model.LoginApiResult> LoginedCallback;

        internal MLoginZhiHuAccountReq CopyRequest()
        {
            MLoginZhiHuAccountReq copy = new MLoginZhiHuAccountReq
            {
                AdvertiserId = this.AdvertiserId,
                AdvertiserName = this.AdvertiserName,
                AdvertiserToken = this.AdvertiserToken,
                CanChangeAdvertiser = this.CanChangeAdvertiser,
                IsRelogin = this.IsRelogin,
                LoginedCallback = this.LoginedCallback
            };
            // The silent flag is private, so the object initializer cannot set it and it goes
            // through the internal setter instead.
            copy.SetSilentFlag(GetSilentFlag());
            return copy;
        }

        public bool CanChangeAdvertiser { get; set; }

        private bool silentFlag;

        internal bool GetSilentFlag()
        {
            return silentFlag;
        }

        internal void SetSilentFlag(bool value)
        {
            silentFlag = value;
        }

        public bool IsRelogin { get; set; }
    }
}
