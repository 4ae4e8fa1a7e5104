using System.Configuration;

namespace Privonex.sogouapi.Properties
{
    /// <summary>
    /// Service addresses of the Sogou API (JSON base and the SOAP services) and the account
    /// values the SDK sends; each can be changed in the app's config file or set at run time.
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// Base address of the JSON services; requests go to {ApiUrl}/{service}/{method}.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("https://api.example/sogou/v1")]
        public string ApiUrl
        {
            get { return (string)this["ApiUrl"]; }
            set { this["ApiUrl"] = value; }
        }

        /// <summary>
        /// Address that answers the server's Unix time (AccountService.getDynamicTime).
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("https://api.example/sogou/time")]
        public string ServiceTimeUrl
        {
            get { return (string)this["ServiceTimeUrl"]; }
            set { this["ServiceTimeUrl"] = value; }
        }

        /// <summary>
        /// Address that hands out the one-time key for a client password (ApiGetPassword).
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("https://api.example/sogou/getkey?username=")]
        public string PasswordKeyUrl
        {
            get { return (string)this["PasswordKeyUrl"]; }
            set { this["PasswordKeyUrl"] = value; }
        }

        /// <summary>
        /// Base of the maker's pages read by SearchResultCache.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("https://api.example")]
        public string BaseUrl
        {
            get { return (string)this["BaseUrl"]; }
            set { this["BaseUrl"] = value; }
        }

        /// <summary>
        /// Value of the jAuthorization header sent with client-token requests.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string ApiPassword
        {
            get { return (string)this["ApiPassword"]; }
            set { this["ApiPassword"] = value; }
        }

        /// <summary>
        /// Developer token shared by client headers (Token_SG_Client).
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string ClientToken
        {
            get { return (string)this["ClientToken"]; }
            set { this["ClientToken"] = value; }
        }

        /// <summary>
        /// Agent user name sent with non-client headers.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string AgentUserName
        {
            get { return (string)this["AgentUserName"]; }
            set { this["AgentUserName"] = value; }
        }

        /// <summary>
        /// Token put into the SOAP auth headers.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string SogouUserToken
        {
            get { return (string)this["SogouUserToken"]; }
            set { this["SogouUserToken"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("https://api.example/sogou/sem/sms/v1/ColorTagService")]
        public string Privonex_sogouapi_Sogou_ColorTagService_ColorTagService
        {
            get { return (string)this["Privonex_sogouapi_Sogou_ColorTagService_ColorTagService"]; }
            set { this["Privonex_sogouapi_Sogou_ColorTagService_ColorTagService"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("https://api.example/sogou/sem/sms/v1/CrownCommonKeyService")]
        public string Privonex_sogouapi_Sogou_CrownCommonKeyClientService_CrownCommonKeyService
        {
            get { return (string)this["Privonex_sogouapi_Sogou_CrownCommonKeyClientService_CrownCommonKeyService"]; }
            set { this["Privonex_sogouapi_Sogou_CrownCommonKeyClientService_CrownCommonKeyService"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("https://api.example/sogou/sem/sms/v1/CrownListService")]
        public string Privonex_sogouapi_Sogou_CrownListClientService_CrownListService
        {
            get { return (string)this["Privonex_sogouapi_Sogou_CrownListClientService_CrownListService"]; }
            set { this["Privonex_sogouapi_Sogou_CrownListClientService_CrownListService"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("https://api.example/sogou/sem/sms/v1/SuperCrownService")]
        public string Privonex_sogouapi_Sogou_SuperCrownIdeaClientService_SuperCrownService
        {
            get { return (string)this["Privonex_sogouapi_Sogou_SuperCrownIdeaClientService_SuperCrownService"]; }
            set { this["Privonex_sogouapi_Sogou_SuperCrownIdeaClientService_SuperCrownService"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("https://api.example/sogou/sem/sms/v1/SuperCrownKeyService")]
        public string Privonex_sogouapi_Sogou_SuperCrownKeyClientService_SuperCrownKeyService
        {
            get { return (string)this["Privonex_sogouapi_Sogou_SuperCrownKeyClientService_SuperCrownKeyService"]; }
            set { this["Privonex_sogouapi_Sogou_SuperCrownKeyClientService_SuperCrownKeyService"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("https://api.example/sogou/sem/sms/v1/agent/PagePreviewService")]
        public string Privonex_sogouapi_Sogou_PagePreviewAgentService_PagePreviewService
        {
            get { return (string)this["Privonex_sogouapi_Sogou_PagePreviewAgentService_PagePreviewService"]; }
            set { this["Privonex_sogouapi_Sogou_PagePreviewAgentService_PagePreviewService"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("https://api.example/sogou/sem/sms/v1/PagePreviewService")]
        public string Privonex_sogouapi_Sogou_PagePreviewClientService_PagePreviewService
        {
            get { return (string)this["Privonex_sogouapi_Sogou_PagePreviewClientService_PagePreviewService"]; }
            set { this["Privonex_sogouapi_Sogou_PagePreviewClientService_PagePreviewService"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("https://api.example/sogou/sem/sms/v1/CpcExtraIdeaService")]
        public string Privonex_sogouapi_Sogou_CpcExtraIdeaService_CpcExtraIdeaService
        {
            get { return (string)this["Privonex_sogouapi_Sogou_CpcExtraIdeaService_CpcExtraIdeaService"]; }
            set { this["Privonex_sogouapi_Sogou_CpcExtraIdeaService_CpcExtraIdeaService"] = value; }
        }
    }
}
