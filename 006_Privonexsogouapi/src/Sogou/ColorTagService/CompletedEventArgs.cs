namespace Privonex.sogouapi.Sogou.ColorTagService
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://api.sogou.com/sem/common/v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://api.sogou.com/sem/common/v1", IsNullable=false)]
    public class ResHeader : System.Web.Services.Protocols.SoapHeader {
        
        private string descField;

        private Failure[] failuresField;

        private int oprsField;

        private bool oprsFieldSpecified;

        private int oprtimeField;

        private bool oprtimeFieldSpecified;

        private int quotaField;

        private bool quotaFieldSpecified;

        private int rquotaField;

        private bool rquotaFieldSpecified;

        private int statusField;

        public string desc {
            get {
                return this.descField;
            }
            set {
                this.descField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("failures")]
        public Failure[] failures {
            get {
                return this.failuresField;
            }
            set {
                this.failuresField = value;
            }
        }
        
        public int oprs {
            get {
                return this.oprsField;
            }
            set {
                this.oprsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool oprsSpecified {
            get {
                return this.oprsFieldSpecified;
            }
            set {
                this.oprsFieldSpecified = value;
            }
        }
        
        public int oprtime {
            get {
                return this.oprtimeField;
            }
            set {
                this.oprtimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool oprtimeSpecified {
            get {
                return this.oprtimeFieldSpecified;
            }
            set {
                this.oprtimeFieldSpecified = value;
            }
        }
        
        public int quota {
            get {
                return this.quotaField;
            }
            set {
                this.quotaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool quotaSpecified {
            get {
                return this.quotaFieldSpecified;
            }
            set {
                this.quotaFieldSpecified = value;
            }
        }
        
        public int rquota {
            get {
                return this.rquotaField;
            }
            set {
                this.rquotaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rquotaSpecified {
            get {
                return this.rquotaFieldSpecified;
            }
            set {
                this.rquotaFieldSpecified = value;
            }
        }
        
        public int status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3190.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getUserColorTagInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;

        internal getUserColorTagInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public ColorTagType[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ColorTagType[])(this.results[0]));
            }
        }
    }
}
