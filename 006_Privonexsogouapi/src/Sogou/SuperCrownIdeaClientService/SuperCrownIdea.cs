namespace Privonex.sogouapi.Sogou.SuperCrownIdeaClientService {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://api.sogou.com/sem/sms/v1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SuperCrownActivityType {
        
        private long activityIdField;
        
        private bool activityIdFieldSpecified;
        
        private string activityDescField;
        
        private string activityUrlField;
        
        private SuperCrownActivitySubChainType activitySubChainType1Field;
        
        private SuperCrownActivitySubChainType activitySubChainType2Field;
        
        private SuperCrownActivitySubChainType activitySubChainType3Field;
        
        private SuperCrownPicType activityPicureField;
        
        private OptType optField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long activityId {
            get {
                return this.activityIdField;
            }
            set {
                this.activityIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool activityIdSpecified {
            get {
                return this.activityIdFieldSpecified;
            }
            set {
                this.activityIdFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string activityDesc {
            get {
                return this.activityDescField;
            }
            set {
                this.activityDescField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string activityUrl {
            get {
                return this.activityUrlField;
            }
            set {
                this.activityUrlField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SuperCrownActivitySubChainType activitySubChainType1 {
            get {
                return this.activitySubChainType1Field;
            }
            set {
                this.activitySubChainType1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SuperCrownActivitySubChainType activitySubChainType2 {
            get {
                return this.activitySubChainType2Field;
            }
            set {
                this.activitySubChainType2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SuperCrownActivitySubChainType activitySubChainType3 {
            get {
                return this.activitySubChainType3Field;
            }
            set {
                this.activitySubChainType3Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SuperCrownPicType activityPicure {
            get {
                return this.activityPicureField;
            }
            set {
                this.activityPicureField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://api.sogou.com/sem/common/v1")]
        public OptType opt {
            get {
                return this.optField;
            }
            set {
                this.optField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://api.sogou.com/sem/sms/v1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TextSubChainElement {
        
        private long textSubChainIdField;
        
        private bool textSubChainIdFieldSpecified;
        
        private string textSubChainNameField;
        
        private string textSubChainUrlField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long textSubChainId {
            get {
                return this.textSubChainIdField;
            }
            set {
                this.textSubChainIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool textSubChainIdSpecified {
            get {
                return this.textSubChainIdFieldSpecified;
            }
            set {
                this.textSubChainIdFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TextSubChainName {
            get {
                return this.textSubChainNameField;
            }
            set {
                this.textSubChainNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TextSubChainUrl {
            get {
                return this.textSubChainUrlField;
            }
            set {
                this.textSubChainUrlField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://api.sogou.com/sem/sms/v1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SuperCrownTextSubChainType {
        
        private TextSubChainElement subChain1Field;
        
        private TextSubChainElement subChain2Field;
        
        private TextSubChainElement subChain3Field;
        
        private TextSubChainElement subChain4Field;
        
        private OptType optField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TextSubChainElement subChain1 {
            get {
                return this.subChain1Field;
            }
            set {
                this.subChain1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TextSubChainElement subChain2 {
            get {
                return this.subChain2Field;
            }
            set {
                this.subChain2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TextSubChainElement subChain3 {
            get {
                return this.subChain3Field;
            }
            set {
                this.subChain3Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TextSubChainElement subChain4 {
            get {
                return this.subChain4Field;
            }
            set {
                this.subChain4Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://api.sogou.com/sem/common/v1")]
        public OptType opt {
            get {
                return this.optField;
            }
            set {
                this.optField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://api.sogou.com/sem/sms/v1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CpcSuperCrownType {
        
        private long scIdField;
        
        private bool scIdFieldSpecified;
        
        private long cpcGrpIdField;
        
        private bool cpcGrpIdFieldSpecified;
        
        private long cpcPlanIdField;
        
        private bool cpcPlanIdFieldSpecified;
        
        private string scDescField;
        
        private int isPauseField;
        
        private bool isPauseFieldSpecified;
        
        private int scDeviceTypeField;
        
        private bool scDeviceTypeFieldSpecified;
        
        private int scTypeField;
        
        private bool scTypeFieldSpecified;
        
        private int scStatusField;
        
        private bool scStatusFieldSpecified;
        
        private string scRefuseReasonField;
        
        private SuperCrownTextSubChainType scTextSubChainTypeField;
        
        private SuperCrownActivityType[] scActivityTypeField;
        
        private SuperCrownSublistType[] scSublistTypeField;
        
        private SuperCrownPicType scPicureField;
        
        private OptType optField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long scId {
            get {
                return this.scIdField;
            }
            set {
                this.scIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool scIdSpecified {
            get {
                return this.scIdFieldSpecified;
            }
            set {
                this.scIdFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long cpcGrpId {
            get {
                return this.cpcGrpIdField;
            }
            set {
                this.cpcGrpIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool cpcGrpIdSpecified {
            get {
                return this.cpcGrpIdFieldSpecified;
            }
            set {
                this.cpcGrpIdFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long cpcPlanId {
            get {
                return this.cpcPlanIdField;
            }
            set {
                this.cpcPlanIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool cpcPlanIdSpecified {
            get {
                return this.cpcPlanIdFieldSpecified;
            }
            set {
                this.cpcPlanIdFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string scDesc {
            get {
                return this.scDescField;
            }
            set {
                this.scDescField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int isPause {
            get {
                return this.isPauseField;
            }
            set {
                this.isPauseField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isPauseSpecified {
            get {
                return this.isPauseFieldSpecified;
            }
            set {
                this.isPauseFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int scDeviceType {
            get {
                return this.scDeviceTypeField;
            }
            set {
                this.scDeviceTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool scDeviceTypeSpecified {
            get {
                return this.scDeviceTypeFieldSpecified;
            }
            set {
                this.scDeviceTypeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int scType {
            get {
                return this.scTypeField;
            }
            set {
                this.scTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool scTypeSpecified {
            get {
                return this.scTypeFieldSpecified;
            }
            set {
                this.scTypeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int scStatus {
            get {
                return this.scStatusField;
            }
            set {
                this.scStatusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool scStatusSpecified {
            get {
                return this.scStatusFieldSpecified;
            }
            set {
                this.scStatusFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string scRefuseReason {
            get {
                return this.scRefuseReasonField;
            }
            set {
                this.scRefuseReasonField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SuperCrownTextSubChainType scTextSubChainType {
            get {
                return this.scTextSubChainTypeField;
            }
            set {
                this.scTextSubChainTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("scActivityType", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SuperCrownActivityType[] scActivityType {
            get {
                return this.scActivityTypeField;
            }
            set {
                this.scActivityTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("scSublistType", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SuperCrownSublistType[] scSublistType {
            get {
                return this.scSublistTypeField;
            }
            set {
                this.scSublistTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SuperCrownPicType scPicure {
            get {
                return this.scPicureField;
            }
            set {
                this.scPicureField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://api.sogou.com/sem/common/v1")]
        public OptType opt {
            get {
                return this.optField;
            }
            set {
                this.optField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://api.sogou.com/sem/sms/v1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CpcGrpSuperCrownType {
        
        private long cpcGrpIdField;
        
        private CpcSuperCrownType[] cpcSuperCrownTypesField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long cpcGrpId {
            get {
                return this.cpcGrpIdField;
            }
            set {
                this.cpcGrpIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("cpcSuperCrownTypes", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public CpcSuperCrownType[] cpcSuperCrownTypes {
            get {
                return this.cpcSuperCrownTypesField;
            }
            set {
                this.cpcSuperCrownTypesField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://api.sogou.com/sem/common/v1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Failure {
        
        private int codeField;
        
        private string messageField;
        
        private string positionField;
        
        private string contentField;
        
        /// <remarks/>
        public int code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
        
        /// <remarks/>
        public string message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
            }
        }
        
        /// <remarks/>
        public string position {
            get {
                return this.positionField;
            }
            set {
                this.positionField = value;
            }
        }
        
        /// <remarks/>
        public string content {
            get {
                return this.contentField;
            }
            set {
                this.contentField = value;
            }
        }
    }
}
