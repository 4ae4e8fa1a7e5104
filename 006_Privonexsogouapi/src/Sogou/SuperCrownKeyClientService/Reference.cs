namespace Privonex.sogouapi.Sogou.SuperCrownKeyClientService {
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://api.sogou.com/sem/common/v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://api.sogou.com/sem/common/v1", IsNullable=false)]
    public class AuthHeader : System.Web.Services.Protocols.SoapHeader {
        
        private string agentusernameField;
        
        private string agentpasswordField;
        
        private string usernameField;
        
        private string passwordField;
        
        private string tokenField;
        
        private string apiusertypeField;

        public string agentusername {
            [MethodImpl(MethodImplOptions.NoInlining)] get {
                return this.agentusernameField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)] set {
                this.agentusernameField = value;
            }
        }

        public string agentpassword {
            [MethodImpl(MethodImplOptions.NoInlining)] get {
                return this.agentpasswordField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)] set {
                this.agentpasswordField = value;
            }
        }

        public string username {
            [MethodImpl(MethodImplOptions.NoInlining)] get {
                return this.usernameField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)] set {
                this.usernameField = value;
            }
        }

        public string password {
            [MethodImpl(MethodImplOptions.NoInlining)] get {
                return this.passwordField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)] set {
                this.passwordField = value;
            }
        }

        public string token {
            [MethodImpl(MethodImplOptions.NoInlining)] get {
                return this.tokenField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)] set {
                this.tokenField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string apiusertype {
            [MethodImpl(MethodImplOptions.NoInlining)] get {
                return this.apiusertypeField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)] set {
                this.apiusertypeField = value;
            }
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public AuthHeader() {
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://api.sogou.com/sem/common/v1")]
    public class DoubleMapItemType {
        
        private string keyField;
        
        private double valueField;

        public string key {
            [MethodImpl(MethodImplOptions.NoInlining)] get {
                return this.keyField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)] set {
                this.keyField = value;
            }
        }

        public double value {
            [MethodImpl(MethodImplOptions.NoInlining)] get {
                return this.valueField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)] set {
                this.valueField = value;
            }
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DoubleMapItemType() {
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://api.sogou.com/sem/common/v1")]
    public class FloatMapItemType {
        
        private string keyField;
        
        private float valueField;

        public string key {
            [MethodImpl(MethodImplOptions.NoInlining)] get {
                return this.keyField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)] set {
                this.keyField = value;
            }
        }

        public float value {
            [MethodImpl(MethodImplOptions.NoInlining)] get {
                return this.valueField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)] set {
                this.valueField = value;
            }
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public FloatMapItemType() {
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://api.sogou.com/sem/common/v1")]
    public class LongMapItemType {
        
        private string keyField;
        
        private long valueField;

        public string key {
            [MethodImpl(MethodImplOptions.NoInlining)] get {
                return this.keyField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)] set {
                this.keyField = value;
            }
        }

        public long value {
            [MethodImpl(MethodImplOptions.NoInlining)] get {
                return this.valueField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)] set {
                this.valueField = value;
            }
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LongMapItemType() {
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://api.sogou.com/sem/common/v1")]
    public class IntMapItemType {
        
        private string keyField;
        
        private int valueField;

        public string key {
            [MethodImpl(MethodImplOptions.NoInlining)] get {
                return this.keyField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)] set {
                this.keyField = value;
            }
        }

        public int value {
            [MethodImpl(MethodImplOptions.NoInlining)] get {
                return this.valueField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)] set {
                this.valueField = value;
            }
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public IntMapItemType() {
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://api.sogou.com/sem/common/v1")]
    public class StringMapItemType {
        
        private string keyField;
        
        private string valueField;

        public string key {
            [MethodImpl(MethodImplOptions.NoInlining)] get {
                return this.keyField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)] set {
                this.keyField = value;
            }
        }

        public string value {
            [MethodImpl(MethodImplOptions.NoInlining)] get {
                return this.valueField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)] set {
                this.valueField = value;
            }
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public StringMapItemType() {
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://api.sogou.com/sem/common/v1")]
    public class OptType {
        
        private StringMapItemType[] optStringField;
        
        private IntMapItemType[] optIntField;
        
        private LongMapItemType[] optLongField;
        
        private FloatMapItemType[] optFloatField;
        
        private DoubleMapItemType[] optDoubleField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("optString")]
        public StringMapItemType[] optString {
            [MethodImpl(MethodImplOptions.NoInlining)] get {
                return this.optStringField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)] set {
                this.optStringField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("optInt")]
        public IntMapItemType[] optInt {
            [MethodImpl(MethodImplOptions.NoInlining)] get {
                return this.optIntField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)] set {
                this.optIntField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("optLong")]
        public LongMapItemType[] optLong {
            [MethodImpl(MethodImplOptions.NoInlining)] get {
                return this.optLongField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)] set {
                this.optLongField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("optFloat")]
        public FloatMapItemType[] optFloat {
            [MethodImpl(MethodImplOptions.NoInlining)] get {
                return this.optFloatField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)] set {
                this.optFloatField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("optDouble")]
        public DoubleMapItemType[] optDouble {
            [MethodImpl(MethodImplOptions.NoInlining)] get {
                return this.optDoubleField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)] set {
                this.optDoubleField = value;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public OptType() {
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://api.sogou.com/sem/sms/v1")]
    public class CpcSuperCrownKeyType {
        
        private long accountIdField;

        private bool accountIdFieldSpecified;
        
        private long cpcIdField;

        private bool cpcIdFieldSpecified;
        
        private string cpcField;
        
        private long cpcGrpIdField;

        private bool cpcGrpIdFieldSpecified;
        
        private long cpcPlanIdField;

        private bool cpcPlanIdFieldSpecified;
        
        private int deviceTypeField;

        private bool deviceTypeFieldSpecified;
        
        private double maxPriceField;

        private bool maxPriceFieldSpecified;
        
        private double suggestPriceField;

        private bool suggestPriceFieldSpecified;
        
        private double mobilePriceRateField;

        private bool mobilePriceRateFieldSpecified;
        
        private int statusField;

        private bool statusFieldSpecified;
        
        private string refuseReasonField;
        
        private int isShowField;

        private bool isShowFieldSpecified;
        
        private string offlineReasonField;
        
        private int isPauseField;

        private bool isPauseFieldSpecified;
        
        private double cpcQualityField;

        private bool cpcQualityFieldSpecified;
        
        private OptType optField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long accountId {
            [MethodImpl(MethodImplOptions.NoInlining)] get {
                return this.accountIdField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)] set {
                this.accountIdField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool accountIdSpecified {
            [MethodImpl(MethodImplOptions.NoInlining)] get {
                return this.accountIdFieldSpecified;
            }
            [MethodImpl(MethodImplOptions.NoInlining)] set {
                this.accountIdFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long cpcId {
            [MethodImpl(MethodImplOptions.NoInlining)] get {
                return this.cpcIdField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)] set {
                this.cpcIdField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool cpcIdSpecified {
            [MethodImpl(MethodImplOptions.NoInlining)] get {
                return this.cpcIdFieldSpecified;
            }
            [MethodImpl(MethodImplOptions.NoInlining)] set {
                this.cpcIdFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cpc {
            [MethodImpl(MethodImplOptions.NoInlining)] get {
                return this.cpcField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)] set {
                this.cpcField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long cpcGrpId {
            [MethodImpl(MethodImplOptions.NoInlining)] get {
                return this.cpcGrpIdField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)] set {
                this.cpcGrpIdField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool cpcGrpIdSpecified {
            [MethodImpl(MethodImplOptions.NoInlining)] get {
                return this.cpcGrpIdFieldSpecified;
            }
            [MethodImpl(MethodImplOptions.NoInlining)] set {
                this.cpcGrpIdFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long cpcPlanId {
            [MethodImpl(MethodImplOptions.NoInlining)] get {
                return this.cpcPlanIdField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)] set {
                this.cpcPlanIdField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool cpcPlanIdSpecified {
            [MethodImpl(MethodImplOptions.NoInlining)] get {
                return this.cpcPlanIdFieldSpecified;
            }
            [MethodImpl(MethodImplOptions.NoInlining)] set {
                this.cpcPlanIdFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int deviceType {
            [MethodImpl(MethodImplOptions.NoInlining)] get {
                return this.deviceTypeField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)] set {
                this.deviceTypeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool deviceTypeSpecified {
            [MethodImpl(MethodImplOptions.NoInlining)] get {
                return this.deviceTypeFieldSpecified;
            }
            [MethodImpl(MethodImplOptions.NoInlining)] set {
                this.deviceTypeFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double maxPrice {
            [MethodImpl(MethodImplOptions.NoInlining)] get {
                return this.maxPriceField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)] set {
                this.maxPriceField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool maxPriceSpecified {
            [MethodImpl(MethodImplOptions.NoInlining)] get {
                return this.maxPriceFieldSpecified;
            }
            [MethodImpl(MethodImplOptions.NoInlining)] set {
                this.maxPriceFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double suggestPrice {
            [MethodImpl(MethodImplOptions.NoInlining)] get {
                return this.suggestPriceField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)] set {
                this.suggestPriceField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool suggestPriceSpecified {
            [MethodImpl(MethodImplOptions.NoInlining)] get {
                return this.suggestPriceFieldSpecified;
            }
            [MethodImpl(MethodImplOptions.NoInlining)] set {
                this.suggestPriceFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double mobilePriceRate {
            [MethodImpl(MethodImplOptions.NoInlining)] get {
                return this.mobilePriceRateField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)] set {
                this.mobilePriceRateField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool mobilePriceRateSpecified {
            [MethodImpl(MethodImplOptions.NoInlining)] get {
                return this.mobilePriceRateFieldSpecified;
            }
            [MethodImpl(MethodImplOptions.NoInlining)] set {
                this.mobilePriceRateFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int status {
            [MethodImpl(MethodImplOptions.NoInlining)] get {
                return this.statusField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)] set {
                this.statusField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool statusSpecified {
            [MethodImpl(MethodImplOptions.NoInlining)] get {
                return this.statusFieldSpecified;
            }
            [MethodImpl(MethodImplOptions.NoInlining)] set {
                this.statusFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string refuseReason {
            [MethodImpl(MethodImplOptions.NoInlining)] get {
                return this.refuseReasonField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)] set {
                this.refuseReasonField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int isShow {
            [MethodImpl(MethodImplOptions.NoInlining)] get {
                return this.isShowField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)] set {
                this.isShowField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isShowSpecified {
            [MethodImpl(MethodImplOptions.NoInlining)] get {
                return this.isShowFieldSpecified;
            }
            [MethodImpl(MethodImplOptions.NoInlining)] set {
                this.isShowFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string offlineReason {
            [MethodImpl(MethodImplOptions.NoInlining)] get {
                return this.offlineReasonField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)] set {
                this.offlineReasonField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int isPause {
            [MethodImpl(MethodImplOptions.NoInlining)] get {
                return this.isPauseField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)] set {
                this.isPauseField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isPauseSpecified {
            [MethodImpl(MethodImplOptions.NoInlining)] get {
                return this.isPauseFieldSpecified;
            }
            [MethodImpl(MethodImplOptions.NoInlining)] set {
                this.isPauseFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double cpcQuality {
            [MethodImpl(MethodImplOptions.NoInlining)] get {
                return this.cpcQualityField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)] set {
                this.cpcQualityField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool cpcQualitySpecified {
            [MethodImpl(MethodImplOptions.NoInlining)] get {
                return this.cpcQualityFieldSpecified;
            }
            [MethodImpl(MethodImplOptions.NoInlining)] set {
                this.cpcQualityFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://api.sogou.com/sem/common/v1")]
        public OptType opt {
            [MethodImpl(MethodImplOptions.NoInlining)] get {
                return this.optField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)] set {
                this.optField = value;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public CpcSuperCrownKeyType() {
        }
    }
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://api.sogou.com/sem/common/v1")]
    public class Failure {
        
        private int codeField;
        
        private string messageField;
        
        private string positionField;
        
        private string contentField;

        public int code {
            [MethodImpl(MethodImplOptions.NoInlining)] get {
                return this.codeField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)] set {
                this.codeField = value;
            }
        }

        public string message {
            [MethodImpl(MethodImplOptions.NoInlining)] get {
                return this.messageField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)] set {
                this.messageField = value;
            }
        }

        public string position {
            [MethodImpl(MethodImplOptions.NoInlining)] get {
                return this.positionField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)] set {
                this.positionField = value;
            }
        }

        public string content {
            [MethodImpl(MethodImplOptions.NoInlining)] get {
                return this.contentField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)] set {
                this.contentField = value;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Failure() {
        }
    }
}
