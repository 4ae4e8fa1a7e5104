/*
 * Pairs a Trigger with a behavior typed as object, so any value fits and readers must test its
 * runtime type.
 */
namespace Privonex.toutiaoapi.Api
{
	public class Event
	{
		private Trigger _trigger;

		private object _behavior;

		public Trigger trigger
		{
			get
			{
				return _trigger;
			}
			set
			{
				_trigger = value;
			}
		}

		public object behavior
		{
			get
			{
				return _behavior;
			}
			set
			{
				_behavior = value;
			}
		}
	}
}
