namespace Privonex.sogouapi.Sogou.SuperCrownIdeaClientService {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using Privonex.sogouapi.Sogou;
    using Privonex.sogouapi;

    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3190.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="SuperCrownServiceSOAP", Namespace="https://api.sogou.com/sem/sms/v1")]
    public class SuperCrownService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private AuthHeader authHeaderValueField;
        
        private ResHeader resHeaderValueField;
        
        private System.Threading.SendOrPostCallback getSuperCrownByCpcGrpIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback getSuperCrownByScIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback addSuperCrownOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateSuperCrownOperationCompleted;
        
        private System.Threading.SendOrPostCallback deleteSuperCrownOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public event getSuperCrownByCpcGrpIdCompletedEventHandler getSuperCrownByCpcGrpIdCompleted;
        
        /// <remarks/>
        public event getSuperCrownByScIdCompletedEventHandler getSuperCrownByScIdCompleted;
        
        /// <remarks/>
        public event addSuperCrownCompletedEventHandler addSuperCrownCompleted;
        
        /// <remarks/>
        public event updateSuperCrownCompletedEventHandler updateSuperCrownCompleted;
        
        /// <remarks/>
        public event deleteSuperCrownCompletedEventHandler deleteSuperCrownCompleted;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override System.Net.WebRequest GetWebRequest(System.Uri uri) {
            System.Net.WebRequest request = base.GetWebRequest(uri);
            request.Headers.Add(ProtectedStrings.Get(13416), ProtectedStrings.Get(13446));
            return request;
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SuperCrownService() {
            ProtectionRuntime.Initialize();
            this.Url = global::Privonex.sogouapi.Properties.Settings.Default.Privonex_sogouapi_Sogou_SuperCrownIdeaClientService_SuperCrownService;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public AuthHeader AuthHeaderValue {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return this.authHeaderValueField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.authHeaderValueField = value;
            }
        }
        
        public ResHeader ResHeaderValue {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return this.resHeaderValueField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.resHeaderValueField = value;
            }
        }
        
        public new string Url {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return base.Url;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return base.UseDefaultCredentials;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ResHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.Out)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://api.sogou.com/sem/sms/v1/SuperCrownService/getSuperCrownByCpcGrpId", RequestElementName="getSuperCrownByCpcGrpIdRequest", RequestNamespace="https://api.sogou.com/sem/sms/v1", ResponseNamespace="https://api.sogou.com/sem/sms/v1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("cpcGrpSuperCrowns", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public CpcGrpSuperCrownType[] getSuperCrownByCpcGrpId([System.Xml.Serialization.XmlElementAttribute("cpcGrpIds", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] long[] cpcGrpIds, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int getTemp, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool getTempSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int deviceType, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool deviceTypeSpecified) {
            object[] results = this.Invoke("getSuperCrownByCpcGrpId", new object[] {
                        cpcGrpIds,
                        getTemp,
                        getTempSpecified,
                        deviceType,
                        deviceTypeSpecified});
            return ((CpcGrpSuperCrownType[])(results[0]));
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void getSuperCrownByCpcGrpIdAsync(long[] cpcGrpIds, int getTemp, bool getTempSpecified, int deviceType, bool deviceTypeSpecified) {
            this.getSuperCrownByCpcGrpIdAsync(cpcGrpIds, getTemp, getTempSpecified, deviceType, deviceTypeSpecified, null);
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void getSuperCrownByCpcGrpIdAsync(long[] cpcGrpIds, int getTemp, bool getTempSpecified, int deviceType, bool deviceTypeSpecified, object userState) {
            if ((this.getSuperCrownByCpcGrpIdOperationCompleted == null)) {
                this.getSuperCrownByCpcGrpIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetSuperCrownByCpcGrpIdOperationCompleted);
            }
            this.InvokeAsync("getSuperCrownByCpcGrpId", new object[] {
                        cpcGrpIds,
                        getTemp,
                        getTempSpecified,
                        deviceType,
                        deviceTypeSpecified}, this.getSuperCrownByCpcGrpIdOperationCompleted, userState);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OngetSuperCrownByCpcGrpIdOperationCompleted(object arg) {
            if ((this.getSuperCrownByCpcGrpIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getSuperCrownByCpcGrpIdCompleted(this, new getSuperCrownByCpcGrpIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ResHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.Out)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://api.sogou.com/sem/sms/v1/SuperCrownService/getSuperCrownByScId", RequestElementName="getSuperCrownByScIdRequest", RequestNamespace="https://api.sogou.com/sem/sms/v1", ResponseNamespace="https://api.sogou.com/sem/sms/v1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("cpcSuperCrownTypes", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public CpcSuperCrownType[] getSuperCrownByScId([System.Xml.Serialization.XmlElementAttribute("superCrownIds", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] long[] superCrownIds, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int getTemp, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool getTempSpecified) {
            object[] results = this.Invoke("getSuperCrownByScId", new object[] {
                        superCrownIds,
                        getTemp,
                        getTempSpecified});
            return ((CpcSuperCrownType[])(results[0]));
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void getSuperCrownByScIdAsync(long[] superCrownIds, int getTemp, bool getTempSpecified) {
            this.getSuperCrownByScIdAsync(superCrownIds, getTemp, getTempSpecified, null);
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void getSuperCrownByScIdAsync(long[] superCrownIds, int getTemp, bool getTempSpecified, object userState) {
            if ((this.getSuperCrownByScIdOperationCompleted == null)) {
                this.getSuperCrownByScIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetSuperCrownByScIdOperationCompleted);
            }
            this.InvokeAsync("getSuperCrownByScId", new object[] {
                        superCrownIds,
                        getTemp,
                        getTempSpecified}, this.getSuperCrownByScIdOperationCompleted, userState);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OngetSuperCrownByScIdOperationCompleted(object arg) {
            if ((this.getSuperCrownByScIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getSuperCrownByScIdCompleted(this, new getSuperCrownByScIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ResHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.Out)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://api.sogou.com/sem/sms/v1/SuperCrownService/addSuperCrown", RequestElementName="addSuperCrownRequest", RequestNamespace="https://api.sogou.com/sem/sms/v1", ResponseNamespace="https://api.sogou.com/sem/sms/v1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void addSuperCrown([System.Xml.Serialization.XmlElementAttribute("cpcSuperCrownTypes", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] ref CpcSuperCrownType[] cpcSuperCrownTypes) {
            object[] results = this.Invoke("addSuperCrown", new object[] {
                        cpcSuperCrownTypes});
            cpcSuperCrownTypes = ((CpcSuperCrownType[])(results[0]));
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void addSuperCrownAsync(CpcSuperCrownType[] cpcSuperCrownTypes) {
            this.addSuperCrownAsync(cpcSuperCrownTypes, null);
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void addSuperCrownAsync(CpcSuperCrownType[] cpcSuperCrownTypes, object userState) {
            if ((this.addSuperCrownOperationCompleted == null)) {
                this.addSuperCrownOperationCompleted = new System.Threading.SendOrPostCallback(this.OnaddSuperCrownOperationCompleted);
            }
            this.InvokeAsync("addSuperCrown", new object[] {
                        cpcSuperCrownTypes}, this.addSuperCrownOperationCompleted, userState);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnaddSuperCrownOperationCompleted(object arg) {
            if ((this.addSuperCrownCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.addSuperCrownCompleted(this, new addSuperCrownCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ResHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.Out)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://api.sogou.com/sem/sms/v1/SuperCrownService/updateSuperCrown", RequestElementName="updateSuperCrownRequest", RequestNamespace="https://api.sogou.com/sem/sms/v1", ResponseNamespace="https://api.sogou.com/sem/sms/v1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void updateSuperCrown([System.Xml.Serialization.XmlElementAttribute("cpcSuperCrownTypes", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] ref CpcSuperCrownType[] cpcSuperCrownTypes, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int isReplace, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool isReplaceSpecified) {
            object[] results = this.Invoke("updateSuperCrown", new object[] {
                        cpcSuperCrownTypes,
                        isReplace,
                        isReplaceSpecified});
            cpcSuperCrownTypes = ((CpcSuperCrownType[])(results[0]));
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void updateSuperCrownAsync(CpcSuperCrownType[] cpcSuperCrownTypes, int isReplace, bool isReplaceSpecified) {
            this.updateSuperCrownAsync(cpcSuperCrownTypes, isReplace, isReplaceSpecified, null);
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void updateSuperCrownAsync(CpcSuperCrownType[] cpcSuperCrownTypes, int isReplace, bool isReplaceSpecified, object userState) {
            if ((this.updateSuperCrownOperationCompleted == null)) {
                this.updateSuperCrownOperationCompleted = new System.Threading.SendOrPostCallback(this.OnupdateSuperCrownOperationCompleted);
            }
            this.InvokeAsync("updateSuperCrown", new object[] {
                        cpcSuperCrownTypes,
                        isReplace,
                        isReplaceSpecified}, this.updateSuperCrownOperationCompleted, userState);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnupdateSuperCrownOperationCompleted(object arg) {
            if ((this.updateSuperCrownCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.updateSuperCrownCompleted(this, new updateSuperCrownCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ResHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.Out)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://api.sogou.com/sem/sms/v1/SuperCrownService/deleteSuperCrown", RequestElementName="deleteSuperCrownRequest", RequestNamespace="https://api.sogou.com/sem/sms/v1", ResponseNamespace="https://api.sogou.com/sem/sms/v1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("response", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string deleteSuperCrown([System.Xml.Serialization.XmlElementAttribute("superCrownIds", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] long[] superCrownIds, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int getTemp, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool getTempSpecified) {
            object[] results = this.Invoke("deleteSuperCrown", new object[] {
                        superCrownIds,
                        getTemp,
                        getTempSpecified});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void deleteSuperCrownAsync(long[] superCrownIds, int getTemp, bool getTempSpecified) {
            this.deleteSuperCrownAsync(superCrownIds, getTemp, getTempSpecified, null);
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void deleteSuperCrownAsync(long[] superCrownIds, int getTemp, bool getTempSpecified, object userState) {
            if ((this.deleteSuperCrownOperationCompleted == null)) {
                this.deleteSuperCrownOperationCompleted = new System.Threading.SendOrPostCallback(this.OndeleteSuperCrownOperationCompleted);
            }
            this.InvokeAsync("deleteSuperCrown", new object[] {
                        superCrownIds,
                        getTemp,
                        getTempSpecified}, this.deleteSuperCrownOperationCompleted, userState);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OndeleteSuperCrownOperationCompleted(object arg) {
            if ((this.deleteSuperCrownCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.deleteSuperCrownCompleted(this, new deleteSuperCrownCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, ProtectedStrings.Get(12416), System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
}
