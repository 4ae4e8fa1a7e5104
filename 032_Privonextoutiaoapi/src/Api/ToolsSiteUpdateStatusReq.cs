/*
 * Pairs one status string with a list of site ids and an advertiser id; the list is null until set
 * and keeps any duplicates.
 */
using System.Collections.Generic;

namespace Privonex.toutiaoapi.Api
{
	public class ToolsSiteUpdateStatusReq
	{
		private long _advertiserId;

		private List<string> _siteIds;

		private string _status;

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

		public List<string> site_ids
		{
			get
			{
				return _siteIds;
			}
			set
			{
				_siteIds = value;
			}
		}

		public string status
		{
			get
			{
				return _status;
			}
			set
			{
				_status = value;
			}
		}
	}
}
