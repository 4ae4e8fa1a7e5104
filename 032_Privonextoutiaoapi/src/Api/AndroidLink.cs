/*
 * Plain holder for one Android link: a link type, a URL and a quick-app value, each a string that
 * stays null until set.
 */
namespace Privonex.toutiaoapi.Api
{
	public class AndroidLink
	{
		private string _linkType;

		private string _url;

		private string _quickApp;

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

		public string quick_app
		{
			get
			{
				return _quickApp;
			}
			set
			{
				_quickApp = value;
			}
		}
	}
}
