namespace Privonex.sogouapi.Sogou.CrownCommonKeyClientService {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3190.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="CrownCommonKeyServiceSOAP", Namespace="https://api.sogou.com/sem/sms/v1")]
    public class CrownCommonKeyService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private AuthHeader authHeaderValueField;

        private ResHeader resHeaderValueField;

        private System.Threading.SendOrPostCallback getCrownCommonKeyByGrpIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback getCrownCommonKeyByIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback addCrownCommonKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateCrownCommonKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback deleteCrownCommonKeyOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public CrownCommonKeyService() {
            this.Url = global::Privonex.sogouapi.Properties.Settings.Default.Privonex_sogouapi_Sogou_CrownCommonKeyClientService_CrownCommonKeyService;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public AuthHeader AuthHeaderValue {
            get {
                return this.authHeaderValueField;
            }
            set {
                this.authHeaderValueField = value;
            }
        }

        /// <remarks/>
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
        public event getCrownCommonKeyByGrpIdCompletedEventHandler getCrownCommonKeyByGrpIdCompleted;
        
        /// <remarks/>
        public event getCrownCommonKeyByIdCompletedEventHandler getCrownCommonKeyByIdCompleted;
        
        /// <remarks/>
        public event addCrownCommonKeyCompletedEventHandler addCrownCommonKeyCompleted;
        
        /// <remarks/>
        public event updateCrownCommonKeyCompletedEventHandler updateCrownCommonKeyCompleted;
        
        /// <remarks/>
        public event deleteCrownCommonKeyCompletedEventHandler deleteCrownCommonKeyCompleted;

        protected override System.Net.WebRequest GetWebRequest(System.Uri uri) {
            System.Net.WebRequest request = base.GetWebRequest(uri);
            request.Headers.Add("cxfm5s6i9mvfjOYIl8oHSA==", "RGpq6k1gOpu49MCuG/9eQzt26TOgqA2b3U8hUufb2/c=");
            return request;
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ResHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.Out)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://api.sogou.com/sem/sms/v1/CrownCommonKeyService/getCrownCommonKeyByGrpId", RequestElementName="getCrownCommonKeyByGrpIdRequest", RequestNamespace="https://api.sogou.com/sem/sms/v1", ResponseNamespace="https://api.sogou.com/sem/sms/v1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("grpCrownCommonKeyList", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GrpCrownCommonKeyType[] getCrownCommonKeyByGrpId([System.Xml.Serialization.XmlElementAttribute("cpcGrpIds", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] long[] cpcGrpIds, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int getTemp, [System.Xml.Serialization.XmlIgnoreAttribute()] [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] bool getTempSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int deviceType, [System.Xml.Serialization.XmlIgnoreAttribute()] [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] bool deviceTypeSpecified) {
            object[] results = this.Invoke("getCrownCommonKeyByGrpId", new object[] {
                        cpcGrpIds,
                        getTemp,
                        getTempSpecified,
                        deviceType,
                        deviceTypeSpecified});
            return ((GrpCrownCommonKeyType[])(results[0]));
        }
        
        /// <remarks/>
        public void getCrownCommonKeyByGrpIdAsync(long[] cpcGrpIds, int getTemp, bool getTempSpecified, int deviceType, bool deviceTypeSpecified) {
            this.getCrownCommonKeyByGrpIdAsync(cpcGrpIds, getTemp, getTempSpecified, deviceType, deviceTypeSpecified, null);
        }
        
        /// <remarks/>
        public void getCrownCommonKeyByGrpIdAsync(long[] cpcGrpIds, int getTemp, bool getTempSpecified, int deviceType, bool deviceTypeSpecified, object userState) {
            if ((this.getCrownCommonKeyByGrpIdOperationCompleted == null)) {
                this.getCrownCommonKeyByGrpIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetCrownCommonKeyByGrpIdOperationCompleted);
            }
            this.InvokeAsync("getCrownCommonKeyByGrpId", new object[] {
                        cpcGrpIds,
                        getTemp,
                        getTempSpecified,
                        deviceType,
                        deviceTypeSpecified}, this.getCrownCommonKeyByGrpIdOperationCompleted, userState);
        }
        
        private void OngetCrownCommonKeyByGrpIdOperationCompleted(object arg) {
            if ((this.getCrownCommonKeyByGrpIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getCrownCommonKeyByGrpIdCompleted(this, new getCrownCommonKeyByGrpIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ResHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.Out)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://api.sogou.com/sem/sms/v1/CrownCommonKeyService/getCrownCommonKeyById", RequestElementName="getCrownCommonKeyByIdRequest", RequestNamespace="https://api.sogou.com/sem/sms/v1", ResponseNamespace="https://api.sogou.com/sem/sms/v1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("crownCommonKeyList", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public CrownCommonKeyType[] getCrownCommonKeyById([System.Xml.Serialization.XmlElementAttribute("crownCommonKeyIds", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] long[] crownCommonKeyIds, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int getTemp, [System.Xml.Serialization.XmlIgnoreAttribute()] [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] bool getTempSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int deviceType, [System.Xml.Serialization.XmlIgnoreAttribute()] [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] bool deviceTypeSpecified) {
            object[] results = this.Invoke("getCrownCommonKeyById", new object[] {
                        crownCommonKeyIds,
                        getTemp,
                        getTempSpecified,
                        deviceType,
                        deviceTypeSpecified});
            return ((CrownCommonKeyType[])(results[0]));
        }
        
        /// <remarks/>
        public void getCrownCommonKeyByIdAsync(long[] crownCommonKeyIds, int getTemp, bool getTempSpecified, int deviceType, bool deviceTypeSpecified) {
            this.getCrownCommonKeyByIdAsync(crownCommonKeyIds, getTemp, getTempSpecified, deviceType, deviceTypeSpecified, null);
        }
        
        /// <remarks/>
        public void getCrownCommonKeyByIdAsync(long[] crownCommonKeyIds, int getTemp, bool getTempSpecified, int deviceType, bool deviceTypeSpecified, object userState) {
            if ((this.getCrownCommonKeyByIdOperationCompleted == null)) {
                this.getCrownCommonKeyByIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetCrownCommonKeyByIdOperationCompleted);
            }
            this.InvokeAsync("getCrownCommonKeyById", new object[] {
                        crownCommonKeyIds,
                        getTemp,
                        getTempSpecified,
                        deviceType,
                        deviceTypeSpecified}, this.getCrownCommonKeyByIdOperationCompleted, userState);
        }
        
        private void OngetCrownCommonKeyByIdOperationCompleted(object arg) {
            if ((this.getCrownCommonKeyByIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getCrownCommonKeyByIdCompleted(this, new getCrownCommonKeyByIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ResHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.Out)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://api.sogou.com/sem/sms/v1/CrownCommonKeyService/addCrownCommonKey", RequestElementName="addCrownCommonKeyRequest", RequestNamespace="https://api.sogou.com/sem/sms/v1", ResponseNamespace="https://api.sogou.com/sem/sms/v1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void addCrownCommonKey([System.Xml.Serialization.XmlElementAttribute("crownCommonKeyList", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] ref CrownCommonKeyType[] crownCommonKeyList, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int deviceType, [System.Xml.Serialization.XmlIgnoreAttribute()] [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] bool deviceTypeSpecified) {
            object[] results = this.Invoke("addCrownCommonKey", new object[] {
                        crownCommonKeyList,
                        deviceType,
                        deviceTypeSpecified});
            crownCommonKeyList = ((CrownCommonKeyType[])(results[0]));
        }
        
        /// <remarks/>
        public void addCrownCommonKeyAsync(CrownCommonKeyType[] crownCommonKeyList, int deviceType, bool deviceTypeSpecified) {
            this.addCrownCommonKeyAsync(crownCommonKeyList, deviceType, deviceTypeSpecified, null);
        }
        
        /// <remarks/>
        public void addCrownCommonKeyAsync(CrownCommonKeyType[] crownCommonKeyList, int deviceType, bool deviceTypeSpecified, object userState) {
            if ((this.addCrownCommonKeyOperationCompleted == null)) {
                this.addCrownCommonKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnaddCrownCommonKeyOperationCompleted);
            }
            this.InvokeAsync("addCrownCommonKey", new object[] {
                        crownCommonKeyList,
                        deviceType,
                        deviceTypeSpecified}, this.addCrownCommonKeyOperationCompleted, userState);
        }
        
        private void OnaddCrownCommonKeyOperationCompleted(object arg) {
            if ((this.addCrownCommonKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.addCrownCommonKeyCompleted(this, new addCrownCommonKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ResHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.Out)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://api.sogou.com/sem/sms/v1/CrownCommonKeyService/updateCrownCommonKey", RequestElementName="updateCrownCommonKeyRequest", RequestNamespace="https://api.sogou.com/sem/sms/v1", ResponseNamespace="https://api.sogou.com/sem/sms/v1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void updateCrownCommonKey([System.Xml.Serialization.XmlElementAttribute("crownCommonKeyList", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] ref CrownCommonKeyType[] crownCommonKeyList, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int isReplace, [System.Xml.Serialization.XmlIgnoreAttribute()] [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] bool isReplaceSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int deviceType, [System.Xml.Serialization.XmlIgnoreAttribute()] [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] bool deviceTypeSpecified) {
            object[] results = this.Invoke("updateCrownCommonKey", new object[] {
                        crownCommonKeyList,
                        isReplace,
                        isReplaceSpecified,
                        deviceType,
                        deviceTypeSpecified});
            crownCommonKeyList = ((CrownCommonKeyType[])(results[0]));
        }
        
        /// <remarks/>
        public void updateCrownCommonKeyAsync(CrownCommonKeyType[] crownCommonKeyList, int isReplace, bool isReplaceSpecified, int deviceType, bool deviceTypeSpecified) {
            this.updateCrownCommonKeyAsync(crownCommonKeyList, isReplace, isReplaceSpecified, deviceType, deviceTypeSpecified, null);
        }
        
        /// <remarks/>
        public void updateCrownCommonKeyAsync(CrownCommonKeyType[] crownCommonKeyList, int isReplace, bool isReplaceSpecified, int deviceType, bool deviceTypeSpecified, object userState) {
            if ((this.updateCrownCommonKeyOperationCompleted == null)) {
                this.updateCrownCommonKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnupdateCrownCommonKeyOperationCompleted);
            }
            this.InvokeAsync("updateCrownCommonKey", new object[] {
                        crownCommonKeyList,
                        isReplace,
                        isReplaceSpecified,
                        deviceType,
                        deviceTypeSpecified}, this.updateCrownCommonKeyOperationCompleted, userState);
        }
        
        private void OnupdateCrownCommonKeyOperationCompleted(object arg) {
            if ((this.updateCrownCommonKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.updateCrownCommonKeyCompleted(this, new updateCrownCommonKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ResHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.Out)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://api.sogou.com/sem/sms/v1/CrownCommonKeyService/deleteCrownCommonKey", RequestElementName="deleteCrownCommonKeyRequest", RequestNamespace="https://api.sogou.com/sem/sms/v1", ResponseNamespace="https://api.sogou.com/sem/sms/v1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("response", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string deleteCrownCommonKey([System.Xml.Serialization.XmlElementAttribute("crownCommonKeyIds", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] long[] crownCommonKeyIds, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int deviceType, [System.Xml.Serialization.XmlIgnoreAttribute()] [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] bool deviceTypeSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int temp, [System.Xml.Serialization.XmlIgnoreAttribute()] [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] bool tempSpecified) {
            object[] results = this.Invoke("deleteCrownCommonKey", new object[] {
                        crownCommonKeyIds,
                        deviceType,
                        deviceTypeSpecified,
                        temp,
                        tempSpecified});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void deleteCrownCommonKeyAsync(long[] crownCommonKeyIds, int deviceType, bool deviceTypeSpecified, int temp, bool tempSpecified) {
            this.deleteCrownCommonKeyAsync(crownCommonKeyIds, deviceType, deviceTypeSpecified, temp, tempSpecified, null);
        }
        
        /// <remarks/>
        public void deleteCrownCommonKeyAsync(long[] crownCommonKeyIds, int deviceType, bool deviceTypeSpecified, int temp, bool tempSpecified, object userState) {
            if ((this.deleteCrownCommonKeyOperationCompleted == null)) {
                this.deleteCrownCommonKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OndeleteCrownCommonKeyOperationCompleted);
            }
            this.InvokeAsync("deleteCrownCommonKey", new object[] {
                        crownCommonKeyIds,
                        deviceType,
                        deviceTypeSpecified,
                        temp,
                        tempSpecified}, this.deleteCrownCommonKeyOperationCompleted, userState);
        }
        
        private void OndeleteCrownCommonKeyOperationCompleted(object arg) {
            if ((this.deleteCrownCommonKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.deleteCrownCommonKeyCompleted(this, new deleteCrownCommonKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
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
