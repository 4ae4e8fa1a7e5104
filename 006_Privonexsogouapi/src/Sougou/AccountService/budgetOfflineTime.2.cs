/*
 * Carries a flag integer and a DateTime for XML serialization. The type is bound to the service's
 * XML namespace, while its flag and time child elements are written unqualified, without a
 * namespace prefix.
 */
using System;
using System.Xml;
using System.Web.Services;
using System.Web;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.Diagnostics;
using System.Xml.Schema;

namespace Privonex.sogouapi.Sougou.AccountService
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace = "https://api.sogou.com/sem/sms/v1")]
    public class budgetOfflineTime
    {
        
        /// <summary>
        /// Defaults to 0 when no flag is set or read.
        /// </summary>
        private int flagField;
        
        /// <summary>
        /// Defaults to DateTime.MinValue if never set; XmlSerializer writes a DateTime in
        /// xsd:dateTime text form.
        /// </summary>
        private System.DateTime timeField;
        


        [global::System.Xml.Serialization.XmlElementAttribute(Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int flag
        {
            get
            {
                return this.flagField;
            }
            set
            {
                this.flagField = value;
            }
        }

        /// <summary>
        /// Uses the same unqualified form as flag, so both child elements share one style.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime time
        {
            get
            {
                return this.timeField;
            }
            set
            {
                this.timeField = value;
            }
        }
    }
}
