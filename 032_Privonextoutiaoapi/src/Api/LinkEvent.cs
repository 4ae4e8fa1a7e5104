/*
 * Names a link behaviour and carries its list of Link entries, which stays null until a list is
 * assigned.
 */
using System.Collections.Generic;

namespace Privonex.toutiaoapi.Api
{
	public class LinkEvent
	{
		private string _name;

		private List<Link> _link;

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

		public List<Link> link
		{
			get
			{
				return _link;
			}
			set
			{
				_link = value;
			}
		}
	}
}
