/*
 * Holds the paging and filter values for an image-list request; ListIdeaImages sends it unchanged
 * as the request body, and nothing here validates the values.
 */
using System;

namespace Privonex.shenmaapi.Model
{
	[Serializable]
	public class ListIdeaImagesRequestType
	{
		private int creativeTemplateIdValue;

		private int orderValue;

		/// <summary>
		/// A plain int that defaults to zero; nothing here checks that pageNo or pageSize is
		/// positive before the request is sent.
		/// </summary>
		private int pageNoValue;

		private int pageSizeValue;

		private string picFieldKeyValue;

		public int creativeTemplateId
		{
			get
			{
				return this.creativeTemplateIdValue;
			}
			set
			{
				this.creativeTemplateIdValue = value;
			}
		}

		public int order
		{
			get
			{
				return this.orderValue;
			}
			set
			{
				this.orderValue = value;
			}
		}

		public int pageNo
		{
			get
			{
				return this.pageNoValue;
			}
			set
			{
				this.pageNoValue = value;
			}
		}

		public int pageSize
		{
			get
			{
				return this.pageSizeValue;
			}
			set
			{
				this.pageSizeValue = value;
			}
		}

		public string picFieldKey
		{
			get
			{
				return this.picFieldKeyValue;
			}
			set
			{
				this.picFieldKeyValue = value;
			}
		}
	}
}
