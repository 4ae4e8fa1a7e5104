/*
 * Trigger is a struct and is copied on assignment, so Event.trigger must be replaced whole rather
 * than edited through its getter.
 */
namespace Privonex.toutiaoapi.Api
{
	public struct Trigger
	{
		private string _type;

		private string _touchSeconds;

		public string type
		{
			get
			{
				return _type;
			}
			set
			{
				_type = value;
			}
		}

		public string touch_seconds
		{
			get
			{
				return _touchSeconds;
			}
			set
			{
				_touchSeconds = value;
			}
		}
	}
}
