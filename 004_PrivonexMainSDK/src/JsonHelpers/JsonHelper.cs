/*
 * Wraps Newtonsoft.Json calls so errors are swallowed, not thrown: deserializing falls back to the
 * type's default value, serializing to an empty string.
 */
using System;
using Newtonsoft.Json;

namespace JsonHelpers
{
	internal class JsonHelper
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static T DeserializeOrDefault<T>(string json)
		{
			T result;
			try
			{
				// Null or empty input skips the parser, giving default, such as null or 0.
				if (string.IsNullOrEmpty(json))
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
				// Malformed JSON or a type mismatch ends here.
				result = default(T);
			}
			return result;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static string SerializeOrEmpty(object value)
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
