/*
 * Serializable data holder with an image string, a group name string and a list of nested Item
 * records; each Item holds four strings: name, tag, col and link.
 */
using System;
using System.Collections.Generic;

namespace Privonex.MainSDK.V2.MyModels.Soft
{
	[Serializable]
	public class AboutData
	{
		public class Item
		{
			public string name
			{
				get; set;
			}

			public string tag
			{
				get; set;
			}

			public string col
			{
				get; set;
			}

			public string link
			{
				get; set;
			}
		}

		public string img
		{
			get; set;
		}

		public string gname
		{
			get; set;
		}

		/// <summary>
		/// The list is never initialized here, so it stays null until a caller assigns it.
		/// </summary>
		public List<Item> list
		{
			get; set;
		}
	}
}
