/*
 * Holds a phone-call target: an instance id, name, number and call display value, with each long
 * defaulting to 0.
 */
namespace Privonex.toutiaoapi.Api
{
	public class SmartPhone
	{
		private long _instanceId;

		private string _name;

		/// <summary>
		/// Because this is a long, any leading zero of a dialled number is lost.
		/// </summary>
		private long _phoneNumber;

		private long _callDisplay;

		public long instance_id
		{
			get
			{ 
				return _instanceId;
			}
			set
			{
				_instanceId = value;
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

		public long phone_number
		{
			get
			{
				return _phoneNumber;
			}
			set
			{
				_phoneNumber = value;
			}
		}

		public long call_display
		{
			get
			{
				return _callDisplay;
			}
			set
			{
				_callDisplay = value;
			}
		}
	}
}
