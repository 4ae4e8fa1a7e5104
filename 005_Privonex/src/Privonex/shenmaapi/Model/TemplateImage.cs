/*
 * Describes one image entry in the list returned by ListIdeaImages, as a serializable set of
 * values with a private backing field behind each public property; no property validates or
 * converts what it stores.
 */
using System;
using System.Collections.Generic;

namespace Privonex.shenmaapi.Model
{
	[Serializable]
	public class TemplateImage
	{
		private int auditStateValue;

		/// <summary>
		/// Held as a raw long; no unit or conversion is applied here, so callers must interpret the
		/// value themselves.
		/// </summary>
		private long createTimeValue;

		private int heightValue;

		/// <summary>
		/// hot is a string while the hotRadio field below it is a decimal; this class neither
		/// parses them nor relates one to the other.
		/// </summary>
		private string hotValue;

		private decimal hotRadioValue;

		private long idValue;

		/// <summary>
		/// A plain string with no default, so it stays null unless a value is set.
		/// </summary>
		private string refuseReasonValue;

		/// <summary>
		/// Null unless assigned, like images in the response type, so check it before iterating.
		/// </summary>
		private List<int> styleTypesValue;

		private string urlValue;

		private long userIdValue;

		/// <summary>
		/// width and height are plain ints; an entry whose values were never set holds zero for
		/// both.
		/// </summary>
		private int widthValue;

		public int auditState
		{
			get
			{
				return this.auditStateValue;
			}
			set
			{
				this.auditStateValue = value;
			}
		}

		public long createTime
		{
			get
			{
				return this.createTimeValue;
			}
			set
			{
				this.createTimeValue = value;
			}
		}

		public int height
		{
			get
			{
				return this.heightValue;
			}
			set
			{
				this.heightValue = value;
			}
		}

		public string hot
		{
			get
			{
				return this.hotValue;
			}
			set
			{
				this.hotValue = value;
			}
		}

		public decimal hotRadio
		{
			get
			{
				return this.hotRadioValue;
			}
			set
			{
				this.hotRadioValue = value;
			}
		}

		public long id
		{
			get
			{
				return this.idValue;
			}
			set
			{
				this.idValue = value;
			}
		}

		public string refuseReason
		{
			get
			{
				return this.refuseReasonValue;
			}
			set
			{
				this.refuseReasonValue = value;
			}
		}

		public List<int> styleTypes
		{
			get
			{
				return this.styleTypesValue;
			}
			set
			{
				this.styleTypesValue = value;
			}
		}

		public string url
		{
			get
			{
				return this.urlValue;
			}
			set
			{
				this.urlValue = value;
			}
		}

		public long userId
		{
			get
			{
				return this.userIdValue;
			}
			set
			{
				this.userIdValue = value;
			}
		}

		public int width
		{
			get
			{
				return this.widthValue;
			}
			set
			{
				this.widthValue = value;
			}
		}
	}
}
