/*
 * Wraps Newtonsoft.Json so that conversion never throws: null, empty or unparseable JSON
 * deserializes to the type's default, and an object that fails to serialize yields an empty
 * string.
 */
using Newtonsoft.Json;
using System;
using System.Runtime.CompilerServices;

namespace JsonSerialization
{
	internal class JsonHelper
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static T Deserialize<T>(string c)
		{
			T result;
			try
			{
				if (string.IsNullOrEmpty(c))
				{
					result = default(T);
				}
				else
				{
					result = JsonConvert.DeserializeObject<T>(c);
				}
			}
			catch (Exception)
			{
				// For value types, default is a zero value, so a failed parse cannot be told apart
				// from JSON that really held zero.
				result = default(T);
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static string Serialize(object c)
		{
			string result;
			try
			{
				result = JsonConvert.SerializeObject(c);
			}
			catch (Exception)
			{
				result = string.Empty;
			}
			return result;
		}
	}
}
