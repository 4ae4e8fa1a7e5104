using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace Privonex
{
    namespace sogouapi
    {
        namespace Sogou
        {
            namespace CrownListClientService
            {
                [GeneratedCode("System.Xml", "4.7.3190.0")]
                [XmlType(Namespace = "http://api.sogou.com/sem/common/v1")]
                [XmlRoot(Namespace = "http://api.sogou.com/sem/common/v1", IsNullable = false)]
                [DebuggerStepThrough()]
                [DesignerCategory("code")]
                [Serializable()]
                public class AuthHeader : SoapHeader
                {
                    private string agentusernameField;

                    private string agentpasswordField;

                    private string usernameField;

                    private string passwordField;

                    private string tokenField;

                    private string apiusertypeField;

                    public string agentusername
                    {
                        get
                        {
                            return this.agentusernameField;
                        }
                        set
                        {
                            this.agentusernameField = value;
                        }
                    }

                    public string agentpassword
                    {
                        get
                        {
                            return this.agentpasswordField;
                        }
                        set
                        {
                            this.agentpasswordField = value;
                        }
                    }

                    public string username
                    {
                        get
                        {
                            return this.usernameField;
                        }
                        set
                        {
                            this.usernameField = value;
                        }
                    }

                    public string password
                    {
                        get
                        {
                            return this.passwordField;
                        }
                        set
                        {
                            this.passwordField = value;
                        }
                    }

                    public string token
                    {
                        get
                        {
                            return this.tokenField;
                        }
                        set
                        {
                            this.tokenField = value;
                        }
                    }

                    [XmlElement(IsNullable = true)]
                    public string apiusertype
                    {
                        get
                        {
                            return this.apiusertypeField;
                        }
                        set
                        {
                            this.apiusertypeField = value;
                        }
                    }
                }

                [GeneratedCode("System.Xml", "4.7.3190.0")]
                [XmlType(Namespace = "http://api.sogou.com/sem/common/v1")]
                [DebuggerStepThrough()]
                [DesignerCategory("code")]
                [Serializable()]
                public class DoubleMapItemType
                {
                    private string keyField;

                    private double valueField;

                    public string key
                    {
                        get
                        {
                            return this.keyField;
                        }
                        set
                        {
                            this.keyField = value;
                        }
                    }

                    public double value
                    {
                        get
                        {
                            return this.valueField;
                        }
                        set
                        {
                            this.valueField = value;
                        }
                    }
                }

                [GeneratedCode("System.Xml", "4.7.3190.0")]
                [XmlType(Namespace = "http://api.sogou.com/sem/common/v1")]
                [DebuggerStepThrough()]
                [DesignerCategory("code")]
                [Serializable()]
                public class FloatMapItemType
                {
                    private string keyField;

                    private float valueField;

                    public string key
                    {
                        get
                        {
                            return this.keyField;
                        }
                        set
                        {
                            this.keyField = value;
                        }
                    }

                    public float value
                    {
                        get
                        {
                            return this.valueField;
                        }
                        set
                        {
                            this.valueField = value;
                        }
                    }
                }

                [GeneratedCode("System.Xml", "4.7.3190.0")]
                [XmlType(Namespace = "http://api.sogou.com/sem/common/v1")]
                [DebuggerStepThrough()]
                [DesignerCategory("code")]
                [Serializable()]
                public class LongMapItemType
                {
                    private string keyField;

                    private long valueField;

                    public string key
                    {
                        get
                        {
                            return this.keyField;
                        }
                        set
                        {
                            this.keyField = value;
                        }
                    }

                    public long value
                    {
                        get
                        {
                            return this.valueField;
                        }
                        set
                        {
                            this.valueField = value;
                        }
                    }
                }

                [GeneratedCode("System.Xml", "4.7.3190.0")]
                [XmlType(Namespace = "http://api.sogou.com/sem/common/v1")]
                [DebuggerStepThrough()]
                [DesignerCategory("code")]
                [Serializable()]
                public class IntMapItemType
                {
                    private string keyField;

                    private int valueField;

                    public string key
                    {
                        get
                        {
                            return this.keyField;
                        }
                        set
                        {
                            this.keyField = value;
                        }
                    }

                    public int value
                    {
                        get
                        {
                            return this.valueField;
                        }
                        set
                        {
                            this.valueField = value;
                        }
                    }
                }

                [GeneratedCode("System.Xml", "4.7.3190.0")]
                [XmlType(Namespace = "http://api.sogou.com/sem/common/v1")]
                [DebuggerStepThrough()]
                [DesignerCategory("code")]
                [Serializable()]
                public class StringMapItemType
                {
                    private string keyField;

                    private string valueField;

                    public string key
                    {
                        get
                        {
                            return this.keyField;
                        }
                        set
                        {
                            this.keyField = value;
                        }
                    }

                    public string value
                    {
                        get
                        {
                            return this.valueField;
                        }
                        set
                        {
                            this.valueField = value;
                        }
                    }
                }

                [GeneratedCode("System.Xml", "4.7.3190.0")]
                [XmlType(Namespace = "http://api.sogou.com/sem/common/v1")]
                [DebuggerStepThrough()]
                [DesignerCategory("code")]
                [Serializable()]
                public class OptType
                {
                    private StringMapItemType[] optStringField;

                    private IntMapItemType[] optIntField;

                    private LongMapItemType[] optLongField;

                    private FloatMapItemType[] optFloatField;

                    private DoubleMapItemType[] optDoubleField;

                    [XmlElement("optString")]
                    public StringMapItemType[] optString
                    {
                        get
                        {
                            return this.optStringField;
                        }
                        set
                        {
                            this.optStringField = value;
                        }
                    }

                    [XmlElement("optInt")]
                    public IntMapItemType[] optInt
                    {
                        get
                        {
                            return this.optIntField;
                        }
                        set
                        {
                            this.optIntField = value;
                        }
                    }

                    [XmlElement("optLong")]
                    public LongMapItemType[] optLong
                    {
                        get
                        {
                            return this.optLongField;
                        }
                        set
                        {
                            this.optLongField = value;
                        }
                    }

                    [XmlElement("optFloat")]
                    public FloatMapItemType[] optFloat
                    {
                        get
                        {
                            return this.optFloatField;
                        }
                        set
                        {
                            this.optFloatField = value;
                        }
                    }

                    [XmlElement("optDouble")]
                    public DoubleMapItemType[] optDouble
                    {
                        get
                        {
                            return this.optDoubleField;
                        }
                        set
                        {
                            this.optDoubleField = value;
                        }
                    }
                }

                [GeneratedCode("System.Xml", "4.7.3190.0")]
                [XmlType(Namespace = "https://api.sogou.com/sem/sms/v1")]
                [DebuggerStepThrough()]
                [DesignerCategory("code")]
                [Serializable()]
                public class CrownListRowType
                {
                    private string col1NameField;

                    private string col1UrlField;

                    private string col2NameField;

                    private string col2UrlField;

                    private string col3NameField;

                    private string col3UrlField;

                    private string col4NameField;

                    private string col4UrlField;

                    private string col5NameField;

                    private string col5UrlField;

                    private string col6NameField;

                    private string col6UrlField;

                    private OptType optField;

                    [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
                    public string col1Name
                    {
                        get
                        {
                            return this.col1NameField;
                        }
                        set
                        {
                            this.col1NameField = value;
                        }
                    }

                    [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
                    public string col1Url
                    {
                        get
                        {
                            return this.col1UrlField;
                        }
                        set
                        {
                            this.col1UrlField = value;
                        }
                    }

                    [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
                    public string col2Name
                    {
                        get
                        {
                            return this.col2NameField;
                        }
                        set
                        {
                            this.col2NameField = value;
                        }
                    }

                    [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
                    public string col2Url
                    {
                        get
                        {
                            return this.col2UrlField;
                        }
                        set
                        {
                            this.col2UrlField = value;
                        }
                    }

                    [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
                    public string col3Name
                    {
                        get
                        {
                            return this.col3NameField;
                        }
                        set
                        {
                            this.col3NameField = value;
                        }
                    }

                    [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
                    public string col3Url
                    {
                        get
                        {
                            return this.col3UrlField;
                        }
                        set
                        {
                            this.col3UrlField = value;
                        }
                    }

                    [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
                    public string col4Name
                    {
                        get
                        {
                            return this.col4NameField;
                        }
                        set
                        {
                            this.col4NameField = value;
                        }
                    }

                    [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
                    public string col4Url
                    {
                        get
                        {
                            return this.col4UrlField;
                        }
                        set
                        {
                            this.col4UrlField = value;
                        }
                    }

                    [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
                    public string col5Name
                    {
                        get
                        {
                            return this.col5NameField;
                        }
                        set
                        {
                            this.col5NameField = value;
                        }
                    }

                    [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
                    public string col5Url
                    {
                        get
                        {
                            return this.col5UrlField;
                        }
                        set
                        {
                            this.col5UrlField = value;
                        }
                    }

                    [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
                    public string col6Name
                    {
                        get
                        {
                            return this.col6NameField;
                        }
                        set
                        {
                            this.col6NameField = value;
                        }
                    }

                    [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
                    public string col6Url
                    {
                        get
                        {
                            return this.col6UrlField;
                        }
                        set
                        {
                            this.col6UrlField = value;
                        }
                    }

                    [XmlElement(Namespace = "http://api.sogou.com/sem/common/v1")]
                    public OptType opt
                    {
                        get
                        {
                            return this.optField;
                        }
                        set
                        {
                            this.optField = value;
                        }
                    }
                }

                [GeneratedCode("System.Xml", "4.7.3190.0")]
                [XmlType(Namespace = "https://api.sogou.com/sem/sms/v1")]
                [DebuggerStepThrough()]
                [DesignerCategory("code")]
                [Serializable()]
                public class CrownListType
                {
                    private long crownListIdField;

                    private bool crownListIdFieldSpecified;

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

                    private CrownListRowType[] crownListRowListField;

                    private OptType optField;

                    [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
                    public long crownListId
                    {
                        get
                        {
                            return this.crownListIdField;
                        }
                        set
                        {
                            this.crownListIdField = value;
                        }
                    }

                    [XmlIgnore()]
                    public bool crownListIdSpecified
                    {
                        get
                        {
                            return this.crownListIdFieldSpecified;
                        }
                        set
                        {
                            this.crownListIdFieldSpecified = value;
                        }
                    }

                    [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
                    public long cpcGrpId
                    {
                        get
                        {
                            return this.cpcGrpIdField;
                        }
                        set
                        {
                            this.cpcGrpIdField = value;
                        }
                    }

                    [XmlIgnore()]
                    public bool cpcGrpIdSpecified
                    {
                        get
                        {
                            return this.cpcGrpIdFieldSpecified;
                        }
                        set
                        {
                            this.cpcGrpIdFieldSpecified = value;
                        }
                    }

                    [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
                    public long cpcPlanId
                    {
                        get
                        {
                            return this.cpcPlanIdField;
                        }
                        set
                        {
                            this.cpcPlanIdField = value;
                        }
                    }

                    [XmlIgnore()]
                    public bool cpcPlanIdSpecified
                    {
                        get
                        {
                            return this.cpcPlanIdFieldSpecified;
                        }
                        set
                        {
                            this.cpcPlanIdFieldSpecified = value;
                        }
                    }

                    [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
                    public int isPause
                    {
                        get
                        {
                            return this.isPauseField;
                        }
                        set
                        {
                            this.isPauseField = value;
                        }
                    }

                    [XmlIgnore()]
                    public bool isPauseSpecified
                    {
                        get
                        {
                            return this.isPauseFieldSpecified;
                        }
                        set
                        {
                            this.isPauseFieldSpecified = value;
                        }
                    }

                    [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
                    public int deviceType
                    {
                        get
                        {
                            return this.deviceTypeField;
                        }
                        set
                        {
                            this.deviceTypeField = value;
                        }
                    }

                    [XmlIgnore()]
                    public bool deviceTypeSpecified
                    {
                        get
                        {
                            return this.deviceTypeFieldSpecified;
                        }
                        set
                        {
                            this.deviceTypeFieldSpecified = value;
                        }
                    }

                    [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
                    public int status
                    {
                        get
                        {
                            return this.statusField;
                        }
                        set
                        {
                            this.statusField = value;
                        }
                    }

                    [XmlIgnore()]
                    public bool statusSpecified
                    {
                        get
                        {
                            return this.statusFieldSpecified;
                        }
                        set
                        {
                            this.statusFieldSpecified = value;
                        }
                    }

                    [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
                    public string refuseReason
                    {
                        get
                        {
                            return this.refuseReasonField;
                        }
                        set
                        {
                            this.refuseReasonField = value;
                        }
                    }

                    [XmlElement("crownListRowList", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
                    public CrownListRowType[] crownListRowList
                    {
                        get
                        {
                            return this.crownListRowListField;
                        }
                        set
                        {
                            this.crownListRowListField = value;
                        }
                    }

                    [XmlElement(Namespace = "http://api.sogou.com/sem/common/v1")]
                    public OptType opt
                    {
                        get
                        {
                            return this.optField;
                        }
                        set
                        {
                            this.optField = value;
                        }
                    }
                }

                [GeneratedCode("System.Xml", "4.7.3190.0")]
                [XmlType(Namespace = "https://api.sogou.com/sem/sms/v1")]
                [DebuggerStepThrough()]
                [DesignerCategory("code")]
                [Serializable()]
                public class GrpCrownListType
                {
                    private long cpcGrpIdField;

                    private CrownListType[] crownListListField;

                    [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
                    public long cpcGrpId
                    {
                        get
                        {
                            return this.cpcGrpIdField;
                        }
                        set
                        {
                            this.cpcGrpIdField = value;
                        }
                    }

                    [XmlElement("crownListList", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
                    public CrownListType[] crownListList
                    {
                        get
                        {
                            return this.crownListListField;
                        }
                        set
                        {
                            this.crownListListField = value;
                        }
                    }
                }
            }
        }
    }
}
