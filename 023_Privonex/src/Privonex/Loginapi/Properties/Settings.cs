namespace Privonex.Loginapi.Properties
{
    /// <summary>
    /// Application settings of the login library (the settings designer class): the SOAP service addresses.
    /// </summary>
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("https://api.sogou.com/sem/sms/v1/AccountService")]
        public string Privonex_Loginapi_Sougou_AccountService_AccountService
        {
            get { return ((string)(this["Privonex_Loginapi_Sougou_AccountService_AccountService"])); }
            set { this["Privonex_Loginapi_Sougou_AccountService_AccountService"] = value; }
        }
    }
}
