/*
 * Holds one iOS link as a link type and URL string, both null until set.
 */
namespace Privonex.toutiaoapi.Api
{
	public class IosLink
	{
		private string _linkType;

		private string _url;

		public string link_type
		{
			get
			{
				return _linkType;
			}
			set
			{
				_linkType = value;
			}
		}

		public string url
		{
			get
			{
				return _url;
			}
			set
			{
				_url = value;
			}
		}
	}
}
