namespace Privonex.sogouapi.Sogou.CpcExtraIdeaService {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Xml.Serialization;

    /// <summary>
    /// Client of the extra-creative SOAP service, in the form wsdl.exe writes it; the address comes
    /// from the settings.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="CpcExtraIdeaServiceSOAP", Namespace="https://api.sogou.com/sem/sms/v1")]
    public class CpcExtraIdeaService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        private AuthHeader authHeaderValueField;

        private ResHeader resHeaderValueField;



        private System.Threading.SendOrPostCallback addExtraIdeaOperationCompleted;

        private System.Threading.SendOrPostCallback updateExtraIdeaOperationCompleted;

        private System.Threading.SendOrPostCallback deleteExtraIdeaOperationCompleted;

        private System.Threading.SendOrPostCallback getExtraIdeaByCpcGrpIdOperationCompleted;

        private System.Threading.SendOrPostCallback getExtraIdeaByExIdeaIdOperationCompleted;

        private bool useDefaultCredentialsSetExplicitly;

        /// <remarks/>
        public CpcExtraIdeaService() {
            this.Url = global::Privonex.sogouapi.Properties.Settings.Default.Privonex_sogouapi_Sogou_CpcExtraIdeaService_CpcExtraIdeaService;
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
        public event addExtraIdeaCompletedEventHandler addExtraIdeaCompleted;

        /// <remarks/>
        public event updateExtraIdeaCompletedEventHandler updateExtraIdeaCompleted;

        /// <remarks/>
        public event deleteExtraIdeaCompletedEventHandler deleteExtraIdeaCompleted;

        /// <remarks/>
        public event getExtraIdeaByCpcGrpIdCompletedEventHandler getExtraIdeaByCpcGrpIdCompleted;

        /// <remarks/>
        public event getExtraIdeaByExIdeaIdCompletedEventHandler getExtraIdeaByExIdeaIdCompleted;

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ResHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.Out)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://api.sogou.com/sem/sms/v1/CpcExtraIdeaService/addExtraIdea", RequestElementName="addExtraIdeaRequest", RequestNamespace="https://api.sogou.com/sem/sms/v1", ResponseNamespace="https://api.sogou.com/sem/sms/v1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void addExtraIdea([System.Xml.Serialization.XmlElementAttribute("cpcExIdeaTypes", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] ref CpcExIdeaType[] cpcExIdeaTypes) {
            object[] results = this.Invoke("addExtraIdea", new object[] {
                        cpcExIdeaTypes});
            cpcExIdeaTypes = ((CpcExIdeaType[])(results[0]));
        }

        /// <remarks/>
        public void addExtraIdeaAsync(CpcExIdeaType[] cpcExIdeaTypes) {
            this.addExtraIdeaAsync(cpcExIdeaTypes, null);
        }

        /// <remarks/>
        public void addExtraIdeaAsync(CpcExIdeaType[] cpcExIdeaTypes, object userState) {
            if ((this.addExtraIdeaOperationCompleted == null)) {
                this.addExtraIdeaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnaddExtraIdeaOperationCompleted);
            }
            this.InvokeAsync("addExtraIdea", new object[] {
                        cpcExIdeaTypes}, this.addExtraIdeaOperationCompleted, userState);
        }

        private void OnaddExtraIdeaOperationCompleted(object arg) {
            if ((this.addExtraIdeaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.addExtraIdeaCompleted(this, new addExtraIdeaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ResHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.Out)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://api.sogou.com/sem/sms/v1/CpcExtraIdeaService/updateExtraIdea", RequestElementName="updateExtraIdeaRequest", RequestNamespace="https://api.sogou.com/sem/sms/v1", ResponseNamespace="https://api.sogou.com/sem/sms/v1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void updateExtraIdea([System.Xml.Serialization.XmlElementAttribute("cpcExIdeaTypes", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] ref CpcExIdeaType[] cpcExIdeaTypes) {
            object[] results = this.Invoke("updateExtraIdea", new object[] {
                        cpcExIdeaTypes});
            cpcExIdeaTypes = ((CpcExIdeaType[])(results[0]));
        }

        /// <remarks/>
        public void updateExtraIdeaAsync(CpcExIdeaType[] cpcExIdeaTypes) {
            this.updateExtraIdeaAsync(cpcExIdeaTypes, null);
        }

        /// <remarks/>
        public void updateExtraIdeaAsync(CpcExIdeaType[] cpcExIdeaTypes, object userState) {
            if ((this.updateExtraIdeaOperationCompleted == null)) {
                this.updateExtraIdeaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnupdateExtraIdeaOperationCompleted);
            }
            this.InvokeAsync("updateExtraIdea", new object[] {
                        cpcExIdeaTypes}, this.updateExtraIdeaOperationCompleted, userState);
        }

        private void OnupdateExtraIdeaOperationCompleted(object arg) {
            if ((this.updateExtraIdeaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.updateExtraIdeaCompleted(this, new updateExtraIdeaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ResHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.Out)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://api.sogou.com/sem/sms/v1/CpcExtraIdeaService/deleteExtraIdea", RequestElementName="deleteExtraIdeaRequest", RequestNamespace="https://api.sogou.com/sem/sms/v1", ResponseNamespace="https://api.sogou.com/sem/sms/v1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string deleteExtraIdea([System.Xml.Serialization.XmlElementAttribute("exIdeaIds", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] long[] exIdeaIds, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int apiusertype, [System.Xml.Serialization.XmlIgnoreAttribute()] [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] bool apiusertypeSpecified) {
            object[] results = this.Invoke("deleteExtraIdea", new object[] {
                        exIdeaIds,
                        apiusertype,
                        apiusertypeSpecified});
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void deleteExtraIdeaAsync(long[] exIdeaIds, int apiusertype, bool apiusertypeSpecified) {
            this.deleteExtraIdeaAsync(exIdeaIds, apiusertype, apiusertypeSpecified, null);
        }

        /// <remarks/>
        public void deleteExtraIdeaAsync(long[] exIdeaIds, int apiusertype, bool apiusertypeSpecified, object userState) {
            if ((this.deleteExtraIdeaOperationCompleted == null)) {
                this.deleteExtraIdeaOperationCompleted = new System.Threading.SendOrPostCallback(this.OndeleteExtraIdeaOperationCompleted);
            }
            this.InvokeAsync("deleteExtraIdea", new object[] {
                        exIdeaIds,
                        apiusertype,
                        apiusertypeSpecified}, this.deleteExtraIdeaOperationCompleted, userState);
        }

        private void OndeleteExtraIdeaOperationCompleted(object arg) {
            if ((this.deleteExtraIdeaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.deleteExtraIdeaCompleted(this, new deleteExtraIdeaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ResHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.Out)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://api.sogou.com/sem/sms/v1/CpcExtraIdeaService/getExtraIdeaByCpcGrpId", RequestElementName="getExtraIdeaByCpcGrpIdRequest", RequestNamespace="https://api.sogou.com/sem/sms/v1", ResponseNamespace="https://api.sogou.com/sem/sms/v1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("cpcGrpExIdeaTypes", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public CpcGrpExIdeaType[] getExtraIdeaByCpcGrpId([System.Xml.Serialization.XmlElementAttribute("cpcGrpIds", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] long[] cpcGrpIds, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int apiusertype, [System.Xml.Serialization.XmlIgnoreAttribute()] [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] bool apiusertypeSpecified) {
            object[] results = this.Invoke("getExtraIdeaByCpcGrpId", new object[] {
                        cpcGrpIds,
                        apiusertype,
                        apiusertypeSpecified});
            return ((CpcGrpExIdeaType[])(results[0]));
        }

        /// <remarks/>
        public void getExtraIdeaByCpcGrpIdAsync(long[] cpcGrpIds, int apiusertype, bool apiusertypeSpecified) {
            this.getExtraIdeaByCpcGrpIdAsync(cpcGrpIds, apiusertype, apiusertypeSpecified, null);
        }

        /// <remarks/>
        public void getExtraIdeaByCpcGrpIdAsync(long[] cpcGrpIds, int apiusertype, bool apiusertypeSpecified, object userState) {
            if ((this.getExtraIdeaByCpcGrpIdOperationCompleted == null)) {
                this.getExtraIdeaByCpcGrpIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetExtraIdeaByCpcGrpIdOperationCompleted);
            }
            this.InvokeAsync("getExtraIdeaByCpcGrpId", new object[] {
                        cpcGrpIds,
                        apiusertype,
                        apiusertypeSpecified}, this.getExtraIdeaByCpcGrpIdOperationCompleted, userState);
        }

        private void OngetExtraIdeaByCpcGrpIdOperationCompleted(object arg) {
            if ((this.getExtraIdeaByCpcGrpIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getExtraIdeaByCpcGrpIdCompleted(this, new getExtraIdeaByCpcGrpIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ResHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.Out)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://api.sogou.com/sem/sms/v1/CpcExtraIdeaService/getExtraIdeaByExIdeaId", RequestElementName="getExtraIdeaByExIdeaIdRequest", RequestNamespace="https://api.sogou.com/sem/sms/v1", ResponseNamespace="https://api.sogou.com/sem/sms/v1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("cpcExIdeaTypes", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public CpcExIdeaType[] getExtraIdeaByExIdeaId([System.Xml.Serialization.XmlElementAttribute("exIdeaIds", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] long[] exIdeaIds, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int apiusertype, [System.Xml.Serialization.XmlIgnoreAttribute()] [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] bool apiusertypeSpecified) {
            object[] results = this.Invoke("getExtraIdeaByExIdeaId", new object[] {
                        exIdeaIds,
                        apiusertype,
                        apiusertypeSpecified});
            return ((CpcExIdeaType[])(results[0]));
        }

        /// <remarks/>
        public void getExtraIdeaByExIdeaIdAsync(long[] exIdeaIds, int apiusertype, bool apiusertypeSpecified) {
            this.getExtraIdeaByExIdeaIdAsync(exIdeaIds, apiusertype, apiusertypeSpecified, null);
        }

        /// <remarks/>
        public void getExtraIdeaByExIdeaIdAsync(long[] exIdeaIds, int apiusertype, bool apiusertypeSpecified, object userState) {
            if ((this.getExtraIdeaByExIdeaIdOperationCompleted == null)) {
                this.getExtraIdeaByExIdeaIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetExtraIdeaByExIdeaIdOperationCompleted);
            }
            this.InvokeAsync("getExtraIdeaByExIdeaId", new object[] {
                        exIdeaIds,
                        apiusertype,
                        apiusertypeSpecified}, this.getExtraIdeaByExIdeaIdOperationCompleted, userState);
        }

        private void OngetExtraIdeaByExIdeaIdOperationCompleted(object arg) {
            if ((this.getExtraIdeaByExIdeaIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getExtraIdeaByExIdeaIdCompleted(this, new getExtraIdeaByExIdeaIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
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
