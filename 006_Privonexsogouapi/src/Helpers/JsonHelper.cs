/*
 * Wraps Newtonsoft.Json so callers get an empty string or default(T) instead of an exception. Each
 * serializer first checks the object's string form for emptiness. Any failure is logged through
 * the shared logger and swallowed. The three serializers differ only in setup: plain, with nulls
 * omitted, or through an explicit JsonSerializer writing into a StringWriter.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;
using Newtonsoft.Json;
using Logging;

namespace Helpers
{
    internal class JsonHelper
    {
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static string SerializeObject(object c)
		{
			string result;
			try
			{
				// string.Concat(c) yields "" for null, so null input returns "". An object whose
				// ToString returns null or "" is also skipped rather than serialized.
				bool flag = string.IsNullOrEmpty(string.Concat(c));
				if (flag)
				{
					result = "";
				}
				else
				{
					result = JsonConvert.SerializeObject(c);
				}
			}
			catch (Exception ex)
			{
				LogHelper.GetInstance().GetLogger().Error("对象序列化出错，" + string.Concat(c) + " 为空", ex);
				// A failure returns the same value as empty input, so callers cannot tell the two
				// apart.
				result = string.Empty;
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static string SerializeIgnoreNull(object c)
		{
			string result;
			try
			{
				bool flag = string.IsNullOrEmpty(string.Concat(c));
				if (flag)
				{
					result = "";
				}
				else
				{
					JsonSerializerSettings settings = new JsonSerializerSettings
					{
						NullValueHandling = NullValueHandling.Ignore
					};
					// Null-valued properties are dropped, so {A=1, B=null} becomes {"A":1}.
					result = JsonConvert.SerializeObject(c, Newtonsoft.Json.Formatting.None, settings);
				}
			}
			catch (Exception ex)
			{
				LogHelper.GetInstance().GetLogger().Error("对象序列化出错，" + string.Concat(c) + " 为空", ex);
				result = string.Empty;
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static T DeserializeObject<T>(string c)
		{
			T result;
			try
			{
				// The literal text "null" is treated like empty input and returns default(T).
				bool flag = string.IsNullOrEmpty(c) || c == "null";
				if (flag)
				{
					result = default(T);
				}
				else
				{
					result = JsonConvert.DeserializeObject<T>(c);
				}
			}
			catch (Exception ex)
			{
				LogHelper.GetInstance().GetLogger().Error("字符串反序列化对象出错，值为 " + c + " 为空", ex);
				// For a value type such as int, a parse error reads as 0.
				result = default(T);
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static string SerializeWithSerializer(object c)
		{
			string result;
			try
			{
				bool flag = string.IsNullOrEmpty(string.Concat(c));
				if (flag)
				{
					result = "";
				}
				else
				{
					JsonSerializer serializer = new JsonSerializer();
					StringWriter stringWriter = new StringWriter();
					serializer.Serialize(new JsonTextWriter(stringWriter), c);
					result = stringWriter.GetStringBuilder().ToString();
				}
			}
			catch (Exception ex)
			{
				LogHelper.GetInstance().GetLogger().Error("对象序列化出错，" + string.Concat(c) + " 为空", ex);
				result = string.Empty;
			}
			return result;
		}
	}
}
