using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Net;
using System.Threading;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using Privonex.sogouapi.Properties;

namespace Privonex.sogouapi.Sogou.ColorTagService
{
	[GeneratedCode("System.Web.Services", "4.7.3190.0")]
	[DesignerCategory("code")]
	[WebServiceBinding(Name = "ColorTagServiceSOAP", Namespace = "https://api.sogou.com/sem/sms/v1")]
	[DebuggerStepThrough]
	public class ColorTagService : SoapHttpClientProtocol
	{
		private AuthHeader authHeaderValueField;

		private ResHeader resHeaderValueField;

		private SendOrPostCallback getUserColorTagInfoOperationCompleted;

		private bool useDefaultCredentialsSetExplicitly;

		protected override WebRequest GetWebRequest(Uri uri)
		{
			WebRequest result = base.GetWebRequest(uri);
			result.Headers.Add("X-iCloud-Auth-UserInfo", "test");
			return result;
		}

		public ColorTagService()
		{
			this.Url = Settings.Default.Privonex_sogouapi_Sogou_ColorTagService_ColorTagService;
			if (this.IsLocalFileSystemWebService(this.Url))
			{
				this.UseDefaultCredentials = true;
				this.useDefaultCredentialsSetExplicitly = false;
			}
			else
			{
				this.useDefaultCredentialsSetExplicitly = true;
			}
		}

		public AuthHeader AuthHeaderValue
		{
			get
			{
				return this.authHeaderValueField;
			}
			set
			{
				this.authHeaderValueField = value;
			}
		}

		public ResHeader ResHeaderValue
		{
			get
			{
				return this.resHeaderValueField;
			}
			set
			{
				this.resHeaderValueField = value;
			}
		}

		public new string Url
		{
			get
			{
				return base.Url;
			}
			set
			{
				if (this.IsLocalFileSystemWebService(base.Url) && !this.useDefaultCredentialsSetExplicitly && !this.IsLocalFileSystemWebService(value))
				{
					base.UseDefaultCredentials = false;
				}
				base.Url = value;
			}
		}

		public new bool UseDefaultCredentials
		{
			get
			{
				return base.UseDefaultCredentials;
			}
			set
			{
				base.UseDefaultCredentials = value;
				this.useDefaultCredentialsSetExplicitly = true;
			}
		}

        public event getUserColorTagInfoCompletedEventHandler getUserColorTagInfoCompleted;

        [SoapHeader("AuthHeaderValue")]
		[SoapHeader("ResHeaderValue", Direction = SoapHeaderDirection.Out)]
        [SoapDocumentMethod("https://api.sogou.com/sem/sms/v1/ColorTagService/getUserColorTagInfo", RequestElementName = "getUserColorTagInfoRequest", RequestNamespace = "https://api.sogou.com/sem/sms/v1", ResponseNamespace = "https://api.sogou.com/sem/sms/v1", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute("colorTagType", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public ColorTagType[] getUserColorTagInfo([System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] int tagType, [System.Xml.Serialization.XmlIgnoreAttribute][System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] bool tagTypeSpecified)
		{
            return (ColorTagType[])(Invoke("getUserColorTagInfo", new object[] {
				tagType,
				tagTypeSpecified
			})[0]);
		}

		public void getUserColorTagInfoAsync(int tagType, bool tagTypeSpecified)
		{
			this.getUserColorTagInfoAsync(tagType, tagTypeSpecified, null);
		}

		public void getUserColorTagInfoAsync(int tagType, bool tagTypeSpecified, object userState)
		{
			if ((this.getUserColorTagInfoOperationCompleted == null))
			{
				this.getUserColorTagInfoOperationCompleted = new SendOrPostCallback(this.OngetUserColorTagInfoOperationCompleted);
			}
			this.InvokeAsync("getUserColorTagInfo", new object[] {
				tagType,
				tagTypeSpecified
			}, this.getUserColorTagInfoOperationCompleted, userState);
		}

		private void OngetUserColorTagInfoOperationCompleted(object arg)
		{
			if ((this.getUserColorTagInfoCompleted != null))
			{
				InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
				this.getUserColorTagInfoCompleted(this, new getUserColorTagInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		public new void CancelAsync(object userState)
		{
			base.CancelAsync(userState);
		}

		private bool IsLocalFileSystemWebService(string url)
		{
			if (((url == null) 
						|| (url == string.Empty)))
			{
				return false;
			}
			Uri wsUri = new Uri(url);
			if (((wsUri.Port >= 1024) 
						&& (string.Compare(wsUri.Host, "localhost", StringComparison.OrdinalIgnoreCase) == 0)))
			{
				return true;
			}
			return false;
		}
	}

    [Serializable]
	[XmlType(Namespace = "http://api.sogou.com/sem/common/v1")]
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	[GeneratedCode("System.Xml", "4.7.3190.0")]
	[XmlRoot(Namespace = "http://api.sogou.com/sem/common/v1", IsNullable = false)]
	public class AuthHeader : SoapHeader
	{
		private string agentusernameField;

		private string agentpasswordField;

		private string usernameField;

		private string passwordField;

		private string tokenField;

		private string apiusertypeField;

		private int? adTypeField;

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

		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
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

		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public int? adType
		{
			get
			{
				return this.adTypeField;
			}
			set
			{
				this.adTypeField = value;
			}
		}
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [Serializable]
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	[XmlType(Namespace="http://api.sogou.com/sem/common/v1")]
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

	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [Serializable]
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	[XmlType(Namespace="http://api.sogou.com/sem/common/v1")]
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

	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [Serializable]
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	[XmlType(Namespace="http://api.sogou.com/sem/common/v1")]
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

	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [Serializable]
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	[XmlType(Namespace="http://api.sogou.com/sem/common/v1")]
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

	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [Serializable]
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	[XmlType(Namespace="http://api.sogou.com/sem/common/v1")]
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

	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [Serializable]
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	[XmlType(Namespace="http://api.sogou.com/sem/common/v1")]
	public class OptType
	{
		private StringMapItemType[] optStringField;

		private IntMapItemType[] optIntField;

		private LongMapItemType[] optLongField;

		private FloatMapItemType[] optFloatField;

		private DoubleMapItemType[] optDoubleField;

		[System.Xml.Serialization.XmlElementAttribute("optString")]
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

		[System.Xml.Serialization.XmlElementAttribute("optInt")]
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

		[System.Xml.Serialization.XmlElementAttribute("optLong")]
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

		[System.Xml.Serialization.XmlElementAttribute("optFloat")]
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

		[System.Xml.Serialization.XmlElementAttribute("optDouble")]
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
    
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [Serializable]
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	[XmlType(Namespace="https://api.sogou.com/sem/sms/v1")]
	public class ColorTagType
	{
		private int tagTypeField;

		private bool tagTypeFieldSpecified;

		private string tagTypeDescField;

		private int tagValueField;

		private bool tagValueFieldSpecified;

		private string tagValueDescField;

		private OptType optField;

		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int tagType
		{
			get
			{
				return this.tagTypeField;
			}
			set
			{
				this.tagTypeField = value;
			}
		}

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool tagTypeSpecified
		{
			get
			{
				return this.tagTypeFieldSpecified;
			}
			set
			{
				this.tagTypeFieldSpecified = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string tagTypeDesc
		{
			get
			{
				return this.tagTypeDescField;
			}
			set
			{
				this.tagTypeDescField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int tagValue
		{
			get
			{
				return this.tagValueField;
			}
			set
			{
				this.tagValueField = value;
			}
		}

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool tagValueSpecified
		{
			get
			{
				return this.tagValueFieldSpecified;
			}
			set
			{
				this.tagValueFieldSpecified = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string tagValueDesc
		{
			get
			{
				return this.tagValueDescField;
			}
			set
			{
				this.tagValueDescField = value;
			}
		}

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://api.sogou.com/sem/common/v1")]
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

	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [Serializable]
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	[XmlType(Namespace = "http://api.sogou.com/sem/common/v1")]
	public class Failure
	{

		private int codeField;

		private string messageField;

		private string positionField;

		private string contentField;

		public int code
		{
			get
			{
				return this.codeField;
			}
			set
			{
				this.codeField = value;
			}
		}

		public string message
		{
			get
			{
				return this.messageField;
			}
			set
			{
				this.messageField = value;
			}
		}

		public string position
		{
			get
			{
				return this.positionField;
			}
			set
			{
				this.positionField = value;
			}
		}

		public string content
		{
			get
			{
				return this.contentField;
			}
			set
			{
				this.contentField = value;
			}
		}
	}

}
