using Privonex.AdSDK.MyEnum;

namespace Privonex.AdSDK.Service
{
    /// <summary>
    /// Base of the ad service clients: each sets its route before sending.
    /// </summary>
    internal class ParentService
    {
        private EMethodType mGroup;

        internal void SetGroup(EMethodType aGroup)
        {
            mGroup = aGroup;
        }

        internal string GetUrl()
        {
            return AdConfig.ApiUrl.TrimEnd('/') + "/" + mGroup.ToString();
        }
    }
}
