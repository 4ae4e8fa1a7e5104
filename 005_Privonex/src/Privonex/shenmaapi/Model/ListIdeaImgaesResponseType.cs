/*
 * Carries one page of TemplateImage entries, with its paging counters, as the result type of
 * ListIdeaImages; each member is a plain get/set wrapper over a private field.
 */
using System;
using System.Collections.Generic;

namespace Privonex.shenmaapi.Model
{
	[Serializable]
	public class ListIdeaImgaesResponseType
	{
		/// <summary>
		/// Stays null until it is assigned, so readers should not treat it as an empty list when no
		/// images were set.
		/// </summary>
		private List<TemplateImage> imagesValue;

		private int pageNoValue;

		private int pageSizeValue;

		private int totalCountValue;

		private int totalPageValue;

		public List<TemplateImage> images
		{
			get
			{
				return this.imagesValue;
			}
			set
			{
				this.imagesValue = value;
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

		public int totalCount
		{
			get
			{
				return this.totalCountValue;
			}
			set
			{
				this.totalCountValue = value;
			}
		}

		public int totalPage
		{
			get
			{
				return this.totalPageValue;
			}
			set
			{
				this.totalPageValue = value;
			}
		}
	}
}
