namespace Privonex.sogouapi.Sogou.SuperCrownKeyClientService {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3190.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="SuperCrownKeyServiceSOAP", Namespace="https://api.sogou.com/sem/sms/v1")]
    public class SuperCrownKeyService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private AuthHeader authHeaderValueField;
        
        private ResHeader resHeaderValueField;
        
        private System.Threading.SendOrPostCallback getRecomKeysByAccountIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback getSuperCrownKeysByIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback addSuperCrownKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateSuperCrownKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback deleteSuperCrownKeyOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public event getRecomKeysByAccountIdCompletedEventHandler getRecomKeysByAccountIdCompleted;
        
        /// <remarks/>
        public event getSuperCrownKeysByIdCompletedEventHandler getSuperCrownKeysByIdCompleted;
        
        /// <remarks/>
        public event addSuperCrownKeyCompletedEventHandler addSuperCrownKeyCompleted;
        
        /// <remarks/>
        public event updateSuperCrownKeyCompletedEventHandler updateSuperCrownKeyCompleted;
        
        /// <remarks/>
        public event deleteSuperCrownKeyCompletedEventHandler deleteSuperCrownKeyCompleted;

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override System.Net.WebRequest GetWebRequest(System.Uri uri) {
            System.Net.WebRequest webRequest = base.GetWebRequest(uri);
            webRequest.Headers.Add("BCEDABAD", "BADCEBED");
            return webRequest;
        }

        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SuperCrownKeyService() {
            this.Url = global::Privonex.sogouapi.Properties.Settings.Default.Privonex_sogouapi_Sogou_SuperCrownKeyClientService_SuperCrownKeyService;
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
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return this.authHeaderValueField;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.authHeaderValueField = value;
            }
        }
        
        /// <remarks/>
        public ResHeader ResHeaderValue {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return this.resHeaderValueField;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.resHeaderValueField = value;
            }
        }
        
        /// <remarks/>
        public new string Url {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return base.Url;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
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
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return base.UseDefaultCredentials;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ResHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.Out)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://api.sogou.com/sem/sms/v1/SuperCrownKeyService/getRecomKeysByAccountId", RequestElementName="getRecomKeysByAccountIdRequest", RequestNamespace="https://api.sogou.com/sem/sms/v1", ResponseNamespace="https://api.sogou.com/sem/sms/v1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("cpcSuperCrownKeyTypes", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public CpcSuperCrownKeyType[] getRecomKeysByAccountId([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int deviceType, [System.Xml.Serialization.XmlIgnoreAttribute()] [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] bool deviceTypeSpecified) {
            object[] results = this.Invoke("getRecomKeysByAccountId", new object[] {
                        deviceType,
                        deviceTypeSpecified});
            return ((CpcSuperCrownKeyType[])(results[0]));
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void getRecomKeysByAccountIdAsync(int deviceType, bool deviceTypeSpecified) {
            this.getRecomKeysByAccountIdAsync(deviceType, deviceTypeSpecified, null);
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void getRecomKeysByAccountIdAsync(int deviceType, bool deviceTypeSpecified, object userState) {
            if ((this.getRecomKeysByAccountIdOperationCompleted == null)) {
                this.getRecomKeysByAccountIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetRecomKeysByAccountIdOperationCompleted);
            }
            this.InvokeAsync("getRecomKeysByAccountId", new object[] {
                        deviceType,
                        deviceTypeSpecified}, this.getRecomKeysByAccountIdOperationCompleted, userState);
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OngetRecomKeysByAccountIdOperationCompleted(object arg) {
            if ((this.getRecomKeysByAccountIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getRecomKeysByAccountIdCompleted(this, new getRecomKeysByAccountIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ResHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.Out)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://api.sogou.com/sem/sms/v1/SuperCrownKeyService/getSuperCrownKeysById", RequestElementName="getSuperCrownKeysByIdRequest", RequestNamespace="https://api.sogou.com/sem/sms/v1", ResponseNamespace="https://api.sogou.com/sem/sms/v1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("cpcSuperCrownKeyTypes", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public CpcSuperCrownKeyType[] getSuperCrownKeysById([System.Xml.Serialization.XmlElementAttribute("cpcIds", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] long[] cpcIds, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int deviceType, [System.Xml.Serialization.XmlIgnoreAttribute()] [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] bool deviceTypeSpecified) {
            object[] results = this.Invoke("getSuperCrownKeysById", new object[] {
                        cpcIds,
                        deviceType,
                        deviceTypeSpecified});
            return ((CpcSuperCrownKeyType[])(results[0]));
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void getSuperCrownKeysByIdAsync(long[] cpcIds, int deviceType, bool deviceTypeSpecified) {
            this.getSuperCrownKeysByIdAsync(cpcIds, deviceType, deviceTypeSpecified, null);
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void getSuperCrownKeysByIdAsync(long[] cpcIds, int deviceType, bool deviceTypeSpecified, object userState) {
            if ((this.getSuperCrownKeysByIdOperationCompleted == null)) {
                this.getSuperCrownKeysByIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetSuperCrownKeysByIdOperationCompleted);
            }
            this.InvokeAsync("getSuperCrownKeysById", new object[] {
                        cpcIds,
                        deviceType,
                        deviceTypeSpecified}, this.getSuperCrownKeysByIdOperationCompleted, userState);
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OngetSuperCrownKeysByIdOperationCompleted(object arg) {
            if ((this.getSuperCrownKeysByIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getSuperCrownKeysByIdCompleted(this, new getSuperCrownKeysByIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ResHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.Out)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://api.sogou.com/sem/sms/v1/SuperCrownKeyService/addSuperCrownKey", RequestElementName="addSuperCrownKeyRequest", RequestNamespace="https://api.sogou.com/sem/sms/v1", ResponseNamespace="https://api.sogou.com/sem/sms/v1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void addSuperCrownKey([System.Xml.Serialization.XmlElementAttribute("cpcSuperCrownKeyTypes", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] ref CpcSuperCrownKeyType[] cpcSuperCrownKeyTypes, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int deviceType, [System.Xml.Serialization.XmlIgnoreAttribute()] [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] bool deviceTypeSpecified) {
            object[] results = this.Invoke("addSuperCrownKey", new object[] {
                        cpcSuperCrownKeyTypes,
                        deviceType,
                        deviceTypeSpecified});
            cpcSuperCrownKeyTypes = ((CpcSuperCrownKeyType[])(results[0]));
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void addSuperCrownKeyAsync(CpcSuperCrownKeyType[] cpcSuperCrownKeyTypes, int deviceType, bool deviceTypeSpecified) {
            this.addSuperCrownKeyAsync(cpcSuperCrownKeyTypes, deviceType, deviceTypeSpecified, null);
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void addSuperCrownKeyAsync(CpcSuperCrownKeyType[] cpcSuperCrownKeyTypes, int deviceType, bool deviceTypeSpecified, object userState) {
            if ((this.addSuperCrownKeyOperationCompleted == null)) {
                this.addSuperCrownKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnaddSuperCrownKeyOperationCompleted);
            }
            this.InvokeAsync("addSuperCrownKey", new object[] {
                        cpcSuperCrownKeyTypes,
                        deviceType,
                        deviceTypeSpecified}, this.addSuperCrownKeyOperationCompleted, userState);
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnaddSuperCrownKeyOperationCompleted(object arg) {
            if ((this.addSuperCrownKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.addSuperCrownKeyCompleted(this, new addSuperCrownKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ResHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.Out)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://api.sogou.com/sem/sms/v1/SuperCrownKeyService/updateSuperCrownKey", RequestElementName="updateSuperCrownKeyRequest", RequestNamespace="https://api.sogou.com/sem/sms/v1", ResponseNamespace="https://api.sogou.com/sem/sms/v1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void updateSuperCrownKey([System.Xml.Serialization.XmlElementAttribute("cpcSuperCrownKeyTypes", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] ref CpcSuperCrownKeyType[] cpcSuperCrownKeyTypes, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int deviceType, [System.Xml.Serialization.XmlIgnoreAttribute()] [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] bool deviceTypeSpecified) {
            object[] results = this.Invoke("updateSuperCrownKey", new object[] {
                        cpcSuperCrownKeyTypes,
                        deviceType,
                        deviceTypeSpecified});
            cpcSuperCrownKeyTypes = ((CpcSuperCrownKeyType[])(results[0]));
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void updateSuperCrownKeyAsync(CpcSuperCrownKeyType[] cpcSuperCrownKeyTypes, int deviceType, bool deviceTypeSpecified) {
            this.updateSuperCrownKeyAsync(cpcSuperCrownKeyTypes, deviceType, deviceTypeSpecified, null);
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void updateSuperCrownKeyAsync(CpcSuperCrownKeyType[] cpcSuperCrownKeyTypes, int deviceType, bool deviceTypeSpecified, object userState) {
            if ((this.updateSuperCrownKeyOperationCompleted == null)) {
                this.updateSuperCrownKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnupdateSuperCrownKeyOperationCompleted);
            }
            this.InvokeAsync("updateSuperCrownKey", new object[] {
                        cpcSuperCrownKeyTypes,
                        deviceType,
                        deviceTypeSpecified}, this.updateSuperCrownKeyOperationCompleted, userState);
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnupdateSuperCrownKeyOperationCompleted(object arg) {
            if ((this.updateSuperCrownKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.updateSuperCrownKeyCompleted(this, new updateSuperCrownKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ResHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.Out)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://api.sogou.com/sem/sms/v1/SuperCrownKeyService/deleteSuperCrownKey", RequestElementName="deleteSuperCrownKeyRequest", RequestNamespace="https://api.sogou.com/sem/sms/v1", ResponseNamespace="https://api.sogou.com/sem/sms/v1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("response", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string deleteSuperCrownKey([System.Xml.Serialization.XmlElementAttribute("cpcIds", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] long[] cpcIds, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int deviceType, [System.Xml.Serialization.XmlIgnoreAttribute()] [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] bool deviceTypeSpecified) {
            object[] results = this.Invoke("deleteSuperCrownKey", new object[] {
                        cpcIds,
                        deviceType,
                        deviceTypeSpecified});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void deleteSuperCrownKeyAsync(long[] cpcIds, int deviceType, bool deviceTypeSpecified) {
            this.deleteSuperCrownKeyAsync(cpcIds, deviceType, deviceTypeSpecified, null);
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void deleteSuperCrownKeyAsync(long[] cpcIds, int deviceType, bool deviceTypeSpecified, object userState) {
            if ((this.deleteSuperCrownKeyOperationCompleted == null)) {
                this.deleteSuperCrownKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OndeleteSuperCrownKeyOperationCompleted);
            }
            this.InvokeAsync("deleteSuperCrownKey", new object[] {
                        cpcIds,
                        deviceType,
                        deviceTypeSpecified}, this.deleteSuperCrownKeyOperationCompleted, userState);
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OndeleteSuperCrownKeyOperationCompleted(object arg) {
            if ((this.deleteSuperCrownKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.deleteSuperCrownKeyCompleted(this, new deleteSuperCrownKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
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
