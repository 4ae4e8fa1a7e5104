/*
 * Wraps Json.NET so callers never see exceptions: Deserialize returns default(T) for null, empty
 * or unparsable input, and Serialize returns an empty string when serialization throws.
 */
using Newtonsoft.Json;
using System;
using System.Runtime.CompilerServices;

namespace JsonHelpers
{
	internal class JsonHelper
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static T Deserialize<T>(string json)
		{
			T result;
			try
			{
				bool flag = string.IsNullOrEmpty(json);
				if (flag)
				{
					result = default(T);
				}
				else
				{
					result = JsonConvert.DeserializeObject<T>(json);
				}
			}
			catch (Exception)
			{
				result = default(T);
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static string Serialize(object value)
		{
			string result;
			try
			{
				result = JsonConvert.SerializeObject(value);
			}
			catch (Exception)
			{
				result = string.Empty;
			}
			return result;
		}
	}
}
