/*
 * Holds a key, a value and a timestamp for a request, with the key and timestamp set when the
 * instance is created.
 */
using System;

namespace Privonex.MainSDK
{
	internal class RequestStamp
	{
		private string p_Key;

		private string p_Value;

		private long p_Timestamp;

		public RequestStamp()
		{
			Key = "KEY_PLACEHOLDER";
			// The timestamp comes from local time (DateTime.Now), not UTC. Value is not set here,
			// so it stays null until it is assigned.
			Timestamp = Privonex.MainSDK.V2.Internal.SdkUtils.ToTimestampMilliseconds(DateTime.Now);
		}

		internal string Key
		{
			get { return p_Key; }
			set { p_Key = value; }
		}

		internal string Value
		{
			get { return p_Value; }
			set { p_Value = value; }
		}

		internal long Timestamp
		{
			get { return p_Timestamp; }
			set { p_Timestamp = value; }
		}
	}
}
