namespace Privonex.sogouapi.Sogou.CrownCommonKeyClientService {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://api.sogou.com/sem/sms/v1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CrownCommonKeyRowType {
        private string titleField;

        private long picIdField;

        private bool picIdFieldSpecified;

        private string picUrlField;

        private string picVisitUrlField;

        private byte[] picBytesField;

        private long col1IdField;

        private bool col1IdFieldSpecified;

        private string col1NameField;

        private string col1UrlField;

        private long col2IdField;

        private bool col2IdFieldSpecified;

        private string col2NameField;

        private string col2UrlField;

        private long col3IdField;

        private bool col3IdFieldSpecified;

        private string col3NameField;

        private string col3UrlField;

        private long col4IdField;

        private bool col4IdFieldSpecified;

        private string col4NameField;

        private string col4UrlField;

        private long col5IdField;

        private bool col5IdFieldSpecified;

        private string col5NameField;

        private string col5UrlField;

        private long col6IdField;

        private bool col6IdFieldSpecified;

        private string col6NameField;

        private string col6UrlField;

        private long col7IdField;

        private bool col7IdFieldSpecified;

        private string col7NameField;

        private string col7UrlField;

        private long col8IdField;

        private bool col8IdFieldSpecified;

        private string col8NameField;

        private string col8UrlField;

        private OptType optField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long picId {
            get {
                return this.picIdField;
            }
            set {
                this.picIdField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool picIdSpecified {
            get {
                return this.picIdFieldSpecified;
            }
            set {
                this.picIdFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string picUrl {
            get {
                return this.picUrlField;
            }
            set {
                this.picUrlField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string picVisitUrl {
            get {
                return this.picVisitUrlField;
            }
            set {
                this.picVisitUrlField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="base64Binary")]
        public byte[] picBytes {
            get {
                return this.picBytesField;
            }
            set {
                this.picBytesField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long col1Id {
            get {
                return this.col1IdField;
            }
            set {
                this.col1IdField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool col1IdSpecified {
            get {
                return this.col1IdFieldSpecified;
            }
            set {
                this.col1IdFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string col1Name {
            get {
                return this.col1NameField;
            }
            set {
                this.col1NameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string col1Url {
            get {
                return this.col1UrlField;
            }
            set {
                this.col1UrlField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long col2Id {
            get {
                return this.col2IdField;
            }
            set {
                this.col2IdField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool col2IdSpecified {
            get {
                return this.col2IdFieldSpecified;
            }
            set {
                this.col2IdFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string col2Name {
            get {
                return this.col2NameField;
            }
            set {
                this.col2NameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string col2Url {
            get {
                return this.col2UrlField;
            }
            set {
                this.col2UrlField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long col3Id {
            get {
                return this.col3IdField;
            }
            set {
                this.col3IdField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool col3IdSpecified {
            get {
                return this.col3IdFieldSpecified;
            }
            set {
                this.col3IdFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string col3Name {
            get {
                return this.col3NameField;
            }
            set {
                this.col3NameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string col3Url {
            get {
                return this.col3UrlField;
            }
            set {
                this.col3UrlField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long col4Id {
            get {
                return this.col4IdField;
            }
            set {
                this.col4IdField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool col4IdSpecified {
            get {
                return this.col4IdFieldSpecified;
            }
            set {
                this.col4IdFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string col4Name {
            get {
                return this.col4NameField;
            }
            set {
                this.col4NameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string col4Url {
            get {
                return this.col4UrlField;
            }
            set {
                this.col4UrlField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long col5Id {
            get {
                return this.col5IdField;
            }
            set {
                this.col5IdField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool col5IdSpecified {
            get {
                return this.col5IdFieldSpecified;
            }
            set {
                this.col5IdFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string col5Name {
            get {
                return this.col5NameField;
            }
            set {
                this.col5NameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string col5Url {
            get {
                return this.col5UrlField;
            }
            set {
                this.col5UrlField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long col6Id {
            get {
                return this.col6IdField;
            }
            set {
                this.col6IdField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool col6IdSpecified {
            get {
                return this.col6IdFieldSpecified;
            }
            set {
                this.col6IdFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string col6Name {
            get {
                return this.col6NameField;
            }
            set {
                this.col6NameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string col6Url {
            get {
                return this.col6UrlField;
            }
            set {
                this.col6UrlField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long col7Id {
            get {
                return this.col7IdField;
            }
            set {
                this.col7IdField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool col7IdSpecified {
            get {
                return this.col7IdFieldSpecified;
            }
            set {
                this.col7IdFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string col7Name {
            get {
                return this.col7NameField;
            }
            set {
                this.col7NameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string col7Url {
            get {
                return this.col7UrlField;
            }
            set {
                this.col7UrlField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long col8Id {
            get {
                return this.col8IdField;
            }
            set {
                this.col8IdField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool col8IdSpecified {
            get {
                return this.col8IdFieldSpecified;
            }
            set {
                this.col8IdFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string col8Name {
            get {
                return this.col8NameField;
            }
            set {
                this.col8NameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string col8Url {
            get {
                return this.col8UrlField;
            }
            set {
                this.col8UrlField = value;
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
}
