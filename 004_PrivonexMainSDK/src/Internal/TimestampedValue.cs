/*
 * Holds a key/value pair stamped in milliseconds at construction, with Key starting empty and
 * Value null.
 */
using System;

namespace Privonex.MainSDK.Internal
{
	internal class TimestampedValue
	{
		public TimestampedValue()
		{
			Key = "";
			Timestamp = Privonex.MainSDK.V2.Internal.SdkUtils.ToTimestampMilliseconds(System.DateTime.Now);
		}

		internal string Key { get; set; }

		internal string Value { get; set; }

		internal long Timestamp { get; set; }
	}
}
