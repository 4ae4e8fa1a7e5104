/*
 * Names a telephone behaviour and wraps one SmartPhone, which is null until assigned.
 */
namespace Privonex.toutiaoapi.Api
{
	public class TelephoneEvent
	{
		private string _name;

		private SmartPhone _smartPhone;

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

		public SmartPhone smart_phone
		{
			get
			{
				return _smartPhone;
			}
			set
			{
				_smartPhone = value;
			}
		}
	}
}
