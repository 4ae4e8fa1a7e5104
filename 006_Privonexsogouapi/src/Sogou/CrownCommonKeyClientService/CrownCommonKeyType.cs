namespace Privonex.sogouapi.Sogou.CrownCommonKeyClientService {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://api.sogou.com/sem/sms/v1")]
    public class CrownCommonKeyType {
        
        private long crownCommonKeyIdField;
        
        private bool crownCommonKeyIdFieldSpecified;
        
        private long cpcGrpIdField;
        
        private bool cpcGrpIdFieldSpecified;
        
        private long cpcPlanIdField;
        
        private bool cpcPlanIdFieldSpecified;
        
        private int isPauseField;
        
        private bool isPauseFieldSpecified;
        
        private int deviceTypeField;
        
        private bool deviceTypeFieldSpecified;
        
        private int statusField;
        
        private bool statusFieldSpecified;
        
        private string refuseReasonField;
        
        private CrownCommonKeyRowType[] crownCommonKeyRowListField;
        
        private OptType optField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long crownCommonKeyId {
            get {
                return this.crownCommonKeyIdField;
            }
            set {
                this.crownCommonKeyIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool crownCommonKeyIdSpecified {
            get {
                return this.crownCommonKeyIdFieldSpecified;
            }
            set {
                this.crownCommonKeyIdFieldSpecified = value;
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
        public int deviceType {
            get {
                return this.deviceTypeField;
            }
            set {
                this.deviceTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool deviceTypeSpecified {
            get {
                return this.deviceTypeFieldSpecified;
            }
            set {
                this.deviceTypeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool statusSpecified {
            get {
                return this.statusFieldSpecified;
            }
            set {
                this.statusFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string refuseReason {
            get {
                return this.refuseReasonField;
            }
            set {
                this.refuseReasonField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("crownCommonKeyRowList", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public CrownCommonKeyRowType[] crownCommonKeyRowList {
            get {
                return this.crownCommonKeyRowListField;
            }
            set {
                this.crownCommonKeyRowListField = value;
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
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://api.sogou.com/sem/sms/v1")]
    public class GrpCrownCommonKeyType {
        
        private long cpcGrpIdField;
        
        private CrownCommonKeyType[] crownCommonKeyListField;
        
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
        [System.Xml.Serialization.XmlElementAttribute("crownCommonKeyList", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public CrownCommonKeyType[] crownCommonKeyList {
            get {
                return this.crownCommonKeyListField;
            }
            set {
                this.crownCommonKeyListField = value;
            }
        }
    }
}
