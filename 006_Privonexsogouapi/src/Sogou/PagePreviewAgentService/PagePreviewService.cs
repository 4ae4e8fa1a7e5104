namespace Privonex.sogouapi.Sogou.PagePreviewAgentService {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Xml.Serialization;

    /// <summary>
    /// Client of the page-preview SOAP service, in the form wsdl.exe writes it; the address comes
    /// from the settings.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="PagePreviewServiceSOAP", Namespace="https://api.sogou.com/sem/sms/v1")]
    public class PagePreviewService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        private AuthHeader authHeaderValueField;

        private ResHeader resHeaderValueField;

        private System.Threading.SendOrPostCallback getPagePreviewOperationCompleted;

        private System.Threading.SendOrPostCallback getMobilePagePreviewOperationCompleted;

        private bool useDefaultCredentialsSetExplicitly;

        /// <remarks/>
        public PagePreviewService() {
            this.Url = global::Privonex.sogouapi.Properties.Settings.Default.Privonex_sogouapi_Sogou_PagePreviewAgentService_PagePreviewService;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }

        public AuthHeader AuthHeaderValue {
            get {
                return this.authHeaderValueField;
            }
            set {
                this.authHeaderValueField = value;
            }
        }

        public ResHeader ResHeaderValue {
            get {
                return this.resHeaderValueField;
            }
            set {
                this.resHeaderValueField = value;
            }
        }

        /// <remarks/>
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true)
                            && (this.useDefaultCredentialsSetExplicitly == false))
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }

        /// <remarks/>
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }

        /// <remarks/>
        public event getPagePreviewCompletedEventHandler getPagePreviewCompleted;

        /// <remarks/>
        public event getMobilePagePreviewCompletedEventHandler getMobilePagePreviewCompleted;

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ResHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.Out)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://api.sogou.com/sem/sms/v1/PagePreviewService/getPagePreview", RequestElementName="getPagePreviewRequest", RequestNamespace="https://api.sogou.com/sem/sms/v1", ResponseNamespace="https://api.sogou.com/sem/sms/v1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pagePreviewContent", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string getPagePreview([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] adQueryRequest adQueryRequest) {
            object[] results = this.Invoke("getPagePreview", new object[] {
                        adQueryRequest});
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void getPagePreviewAsync(adQueryRequest adQueryRequest) {
            this.getPagePreviewAsync(adQueryRequest, null);
        }

        /// <remarks/>
        public void getPagePreviewAsync(adQueryRequest adQueryRequest, object userState) {
            if ((this.getPagePreviewOperationCompleted == null)) {
                this.getPagePreviewOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPagePreviewOperationCompleted);
            }
            this.InvokeAsync("getPagePreview", new object[] {
                        adQueryRequest}, this.getPagePreviewOperationCompleted, userState);
        }

        private void OngetPagePreviewOperationCompleted(object arg) {
            if ((this.getPagePreviewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getPagePreviewCompleted(this, new getPagePreviewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ResHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.Out)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://api.sogou.com/sem/sms/v1/PagePreviewService/getMobilePagePreview", RequestElementName="getMobilePagePreviewRequest", RequestNamespace="https://api.sogou.com/sem/sms/v1", ResponseNamespace="https://api.sogou.com/sem/sms/v1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pagePreviewContent", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string getMobilePagePreview([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] adQueryRequest adQueryRequest) {
            object[] results = this.Invoke("getMobilePagePreview", new object[] {
                        adQueryRequest});
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void getMobilePagePreviewAsync(adQueryRequest adQueryRequest) {
            this.getMobilePagePreviewAsync(adQueryRequest, null);
        }

        /// <remarks/>
        public void getMobilePagePreviewAsync(adQueryRequest adQueryRequest, object userState) {
            if ((this.getMobilePagePreviewOperationCompleted == null)) {
                this.getMobilePagePreviewOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetMobilePagePreviewOperationCompleted);
            }
            this.InvokeAsync("getMobilePagePreview", new object[] {
                        adQueryRequest}, this.getMobilePagePreviewOperationCompleted, userState);
        }

        private void OngetMobilePagePreviewOperationCompleted(object arg) {
            if ((this.getMobilePagePreviewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getMobilePagePreviewCompleted(this, new getMobilePagePreviewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }

        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null)
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024)
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
}
