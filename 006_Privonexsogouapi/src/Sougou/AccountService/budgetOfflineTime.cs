namespace Privonex.sogouapi.Sougou.AccountService {
    using System;
    using System.CodeDom.Compiler;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://api.sogou.com/sem/sms/v1")]
    public class budgetOfflineTime {
        
        private int flagField;
        
        private System.DateTime timeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="flag", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Flag {
            get {
                return this.flagField;
            }
            set {
                this.flagField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="time", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime Time {
            get {
                return this.timeField;
            }
            set {
                this.timeField = value;
            }
        }
    }
}
