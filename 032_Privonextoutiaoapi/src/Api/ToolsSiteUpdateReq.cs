/*
 * Groups an advertiser id, a site id, a name and a list of bricks for one site.
 */
using System.Collections.Generic;
namespace Privonex.toutiaoapi.Api
{
	public class ToolsSiteUpdateReq
	{
		private long _advertiserId;

		private string _siteId;

		private string _name;

		/// <summary>
		/// Element type object lets differently typed bricks share one list, so readers must check
		/// each element's runtime type.
		/// </summary>
		private List<object> _bricks;

		public long advertiser_id
		{
			get
			{
				return _advertiserId;
			}
			set
			{
				_advertiserId = value;
			}
		}

		public string site_id
		{
			get
			{
				return _siteId;
			}
			set
			{
				_siteId = value;
			}
		}

		public string name
		{
			get
			{
				return _name;
			}
			set
			{
				_name = value;
			}
		}

		public List<object> bricks
		{
			get
			{
				return _bricks;
			}
			set
			{
				_bricks = value;
			}
		}
	}
}
