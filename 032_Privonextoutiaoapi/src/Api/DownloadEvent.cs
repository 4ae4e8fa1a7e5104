/*
 * Groups a named download behaviour with separate lists of iOS and Android links; both lists stay
 * null until set, so read them with a null check.
 */
using System.Collections.Generic;

namespace Privonex.toutiaoapi.Api
{
	public class DownloadEvent
	{
		private string _name;

		private List<IosLink> _iosLink;

		private List<AndroidLink> _androidLink;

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

		public List<IosLink> ios_link
		{
			get
			{
				return _iosLink;
			}
			set
			{
				_iosLink = value;
			}
		}

		public List<AndroidLink> android_link
		{
			get
			{
				return _androidLink;
			}
			set
			{
				_androidLink = value;
			}
		}
	}
}
