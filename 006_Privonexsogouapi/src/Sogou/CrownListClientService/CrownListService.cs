namespace Privonex.sogouapi.Sogou.CrownListClientService
{
    // 此源代码由 wsdl 自动生成, Version=4.7.3190.0。


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3190.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="CrownListServiceSOAP", Namespace="https://api.sogou.com/sem/sms/v1")]
    public class CrownListService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private AuthHeader authHeaderValueField;
        
        private ResHeader resHeaderValueField;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override System.Net.WebRequest GetWebRequest(System.Uri uri)
        {
            System.Net.WebRequest request = base.GetWebRequest(uri);
            request.ContentType = "text/xml; charset=utf-8";
            return request;
        }

        private System.Threading.SendOrPostCallback getCrownListByGrpIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback getCrownListByIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback addCrownListOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateCrownListOperationCompleted;
        
        private System.Threading.SendOrPostCallback deleteCrownListOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public CrownListService() {
            Privonex.sogouapi.Properties.Settings settings = Privonex.sogouapi.Properties.Settings.Default;
            this.Url = settings.Privonex_sogouapi_Sogou_CrownListClientService_CrownListService;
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        public event getCrownListByGrpIdCompletedEventHandler getCrownListByGrpIdCompleted;
        
        /// <remarks/>
        public event getCrownListByIdCompletedEventHandler getCrownListByIdCompleted;
        
        /// <remarks/>
        public event addCrownListCompletedEventHandler addCrownListCompleted;
        
        /// <remarks/>
        public event updateCrownListCompletedEventHandler updateCrownListCompleted;
        
        /// <remarks/>
        public event deleteCrownListCompletedEventHandler deleteCrownListCompleted;
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ResHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.Out)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://api.sogou.com/sem/sms/v1/CrownListService/getCrownListByGrpId", RequestElementName="getCrownListByGrpIdRequest", RequestNamespace="https://api.sogou.com/sem/sms/v1", ResponseNamespace="https://api.sogou.com/sem/sms/v1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("grpCrownListList", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GrpCrownListType[] getCrownListByGrpId([System.Xml.Serialization.XmlElementAttribute("cpcGrpIds", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] long[] cpcGrpIds, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int getTemp, [System.Xml.Serialization.XmlIgnoreAttribute()] [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] bool getTempSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int deviceType, [System.Xml.Serialization.XmlIgnoreAttribute()] [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] bool deviceTypeSpecified) {
            object[] results = this.Invoke("getCrownListByGrpId", new object[] {
                        cpcGrpIds,
                        getTemp,
                        getTempSpecified,
                        deviceType,
                        deviceTypeSpecified});
            return ((GrpCrownListType[])(results[0]));
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void getCrownListByGrpIdAsync(long[] cpcGrpIds, int getTemp, bool getTempSpecified, int deviceType, bool deviceTypeSpecified) {
            this.getCrownListByGrpIdAsync(cpcGrpIds, getTemp, getTempSpecified, deviceType, deviceTypeSpecified, null);
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void getCrownListByGrpIdAsync(long[] cpcGrpIds, int getTemp, bool getTempSpecified, int deviceType, bool deviceTypeSpecified, object userState) {
            if ((this.getCrownListByGrpIdOperationCompleted == null)) {
                this.getCrownListByGrpIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetCrownListByGrpIdOperationCompleted);
            }
            this.InvokeAsync("getCrownListByGrpId", new object[] {
                        cpcGrpIds,
                        getTemp,
                        getTempSpecified,
                        deviceType,
                        deviceTypeSpecified}, this.getCrownListByGrpIdOperationCompleted, userState);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OngetCrownListByGrpIdOperationCompleted(object arg) {
            if ((this.getCrownListByGrpIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getCrownListByGrpIdCompleted(this, new getCrownListByGrpIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ResHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.Out)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://api.sogou.com/sem/sms/v1/CrownListService/getCrownListById", RequestElementName="getCrownListByIdRequest", RequestNamespace="https://api.sogou.com/sem/sms/v1", ResponseNamespace="https://api.sogou.com/sem/sms/v1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("crownListList", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public CrownListType[] getCrownListById([System.Xml.Serialization.XmlElementAttribute("crownListIds", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] long[] crownListIds, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int getTemp, [System.Xml.Serialization.XmlIgnoreAttribute()] [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] bool getTempSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int deviceType, [System.Xml.Serialization.XmlIgnoreAttribute()] [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] bool deviceTypeSpecified) {
            object[] results = this.Invoke("getCrownListById", new object[] {
                        crownListIds,
                        getTemp,
                        getTempSpecified,
                        deviceType,
                        deviceTypeSpecified});
            return ((CrownListType[])(results[0]));
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void getCrownListByIdAsync(long[] crownListIds, int getTemp, bool getTempSpecified, int deviceType, bool deviceTypeSpecified) {
            this.getCrownListByIdAsync(crownListIds, getTemp, getTempSpecified, deviceType, deviceTypeSpecified, null);
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void getCrownListByIdAsync(long[] crownListIds, int getTemp, bool getTempSpecified, int deviceType, bool deviceTypeSpecified, object userState) {
            if ((this.getCrownListByIdOperationCompleted == null)) {
                this.getCrownListByIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetCrownListByIdOperationCompleted);
            }
            this.InvokeAsync("getCrownListById", new object[] {
                        crownListIds,
                        getTemp,
                        getTempSpecified,
                        deviceType,
                        deviceTypeSpecified}, this.getCrownListByIdOperationCompleted, userState);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OngetCrownListByIdOperationCompleted(object arg) {
            if ((this.getCrownListByIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getCrownListByIdCompleted(this, new getCrownListByIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ResHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.Out)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://api.sogou.com/sem/sms/v1/CrownListService/addCrownList", RequestElementName="addCrownListRequest", RequestNamespace="https://api.sogou.com/sem/sms/v1", ResponseNamespace="https://api.sogou.com/sem/sms/v1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void addCrownList([System.Xml.Serialization.XmlElementAttribute("crownListList", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] ref CrownListType[] crownListList, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int deviceType, [System.Xml.Serialization.XmlIgnoreAttribute()] [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] bool deviceTypeSpecified) {
            object[] results = this.Invoke("addCrownList", new object[] {
                        crownListList,
                        deviceType,
                        deviceTypeSpecified});
            crownListList = ((CrownListType[])(results[0]));
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

        public void addCrownListAsync(CrownListType[] crownListList, int deviceType, bool deviceTypeSpecified) {
            this.addCrownListAsync(crownListList, deviceType, deviceTypeSpecified, null);
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void addCrownListAsync(CrownListType[] crownListList, int deviceType, bool deviceTypeSpecified, object userState) {
            if ((this.addCrownListOperationCompleted == null)) {
                this.addCrownListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnaddCrownListOperationCompleted);
            }
            this.InvokeAsync("addCrownList", new object[] {
                        crownListList,
                        deviceType,
                        deviceTypeSpecified}, this.addCrownListOperationCompleted, userState);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnaddCrownListOperationCompleted(object arg) {
            if ((this.addCrownListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.addCrownListCompleted(this, new addCrownListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ResHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.Out)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://api.sogou.com/sem/sms/v1/CrownListService/updateCrownList", RequestElementName="updateCrownListRequest", RequestNamespace="https://api.sogou.com/sem/sms/v1", ResponseNamespace="https://api.sogou.com/sem/sms/v1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void updateCrownList([System.Xml.Serialization.XmlElementAttribute("crownListList", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] ref CrownListType[] crownListList, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int isReplace, [System.Xml.Serialization.XmlIgnoreAttribute()] [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] bool isReplaceSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int deviceType, [System.Xml.Serialization.XmlIgnoreAttribute()] [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] bool deviceTypeSpecified) {
            object[] results = this.Invoke("updateCrownList", new object[] {
                        crownListList,
                        isReplace,
                        isReplaceSpecified,
                        deviceType,
                        deviceTypeSpecified});
            crownListList = ((CrownListType[])(results[0]));
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void updateCrownListAsync(CrownListType[] crownListList, int isReplace, bool isReplaceSpecified, int deviceType, bool deviceTypeSpecified) {
            this.updateCrownListAsync(crownListList, isReplace, isReplaceSpecified, deviceType, deviceTypeSpecified, null);
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void updateCrownListAsync(CrownListType[] crownListList, int isReplace, bool isReplaceSpecified, int deviceType, bool deviceTypeSpecified, object userState) {
            if ((this.updateCrownListOperationCompleted == null)) {
                this.updateCrownListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnupdateCrownListOperationCompleted);
            }
            this.InvokeAsync("updateCrownList", new object[] {
                        crownListList,
                        isReplace,
                        isReplaceSpecified,
                        deviceType,
                        deviceTypeSpecified}, this.updateCrownListOperationCompleted, userState);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnupdateCrownListOperationCompleted(object arg) {
            if ((this.updateCrownListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.updateCrownListCompleted(this, new updateCrownListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ResHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.Out)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://api.sogou.com/sem/sms/v1/CrownListService/deleteCrownList", RequestElementName="deleteCrownListRequest", RequestNamespace="https://api.sogou.com/sem/sms/v1", ResponseNamespace="https://api.sogou.com/sem/sms/v1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("response", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string deleteCrownList([System.Xml.Serialization.XmlElementAttribute("crownListIds", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] long[] crownListIds, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int deviceType, [System.Xml.Serialization.XmlIgnoreAttribute()] [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] bool deviceTypeSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int temp, [System.Xml.Serialization.XmlIgnoreAttribute()] [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] bool tempSpecified) {
            object[] results = this.Invoke("deleteCrownList", new object[] {
                        crownListIds,
                        deviceType,
                        deviceTypeSpecified,
                        temp,
                        tempSpecified});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void deleteCrownListAsync(long[] crownListIds, int deviceType, bool deviceTypeSpecified, int temp, bool tempSpecified) {
            this.deleteCrownListAsync(crownListIds, deviceType, deviceTypeSpecified, temp, tempSpecified, null);
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void deleteCrownListAsync(long[] crownListIds, int deviceType, bool deviceTypeSpecified, int temp, bool tempSpecified, object userState) {
            if ((this.deleteCrownListOperationCompleted == null)) {
                this.deleteCrownListOperationCompleted = new System.Threading.SendOrPostCallback(this.OndeleteCrownListOperationCompleted);
            }
            this.InvokeAsync("deleteCrownList", new object[] {
                        crownListIds,
                        deviceType,
                        deviceTypeSpecified,
                        temp,
                        tempSpecified}, this.deleteCrownListOperationCompleted, userState);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OndeleteCrownListOperationCompleted(object arg) {
            if ((this.deleteCrownListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.deleteCrownListCompleted(this, new deleteCrownListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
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
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
}
