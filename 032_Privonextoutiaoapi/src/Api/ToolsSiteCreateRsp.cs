/*
 * Carries a single site id string, null until set.
 */
namespace Privonex.toutiaoapi.Api
{
	public class ToolsSiteCreateRsp
	{
		private string _siteId;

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
	}
}
