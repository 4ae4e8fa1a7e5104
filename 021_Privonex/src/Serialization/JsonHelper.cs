/*
 * Wraps Newtonsoft.Json serialization and deserialization, catching errors, logging them through
 * LogContext and returning an empty string or default(T) instead. Each serializing method treats
 * null input, or input whose ToString is empty, as nothing to serialize.
 */
using Logging;
using Messages;
using Newtonsoft.Json;
using System;

namespace Serialization
{
	internal class JsonHelper
	{
		internal static string ToJson(object value)
		{
			try
			{
				if (value == null || string.IsNullOrEmpty(value.ToString()))
				{
					return "";
				}
				// No settings are passed, so properties holding null are written out, unlike in
				// ToJsonCompact.
				return JsonConvert.SerializeObject(value);
			}
			catch (Exception ex)
			{
				LogContext.GetLogger().GetInnerLogger().Error(MessageTable.BaOtgPkxSr(364) + value + MessageTable.BaOtgPkxSr(414), ex);
				return string.Empty;
			}
		}

		internal static string ToJsonCompact(object value)
		{
			try
			{
				if (value == null || string.IsNullOrEmpty(value.ToString()))
				{
					return "";
				}
				JsonSerializerSettings jsonSerializerSettings = new JsonSerializerSettings();
				// Properties holding null are left out of the output instead of being written as
				// null.
				jsonSerializerSettings.NullValueHandling = NullValueHandling.Ignore;
				return JsonConvert.SerializeObject(value, Newtonsoft.Json.Formatting.None, jsonSerializerSettings);
			}
			catch (Exception ex)
			{
				LogContext.GetLogger().GetInnerLogger().Error(MessageTable.BaOtgPkxSr(364) + value + MessageTable.BaOtgPkxSr(414), ex);
				return string.Empty;
			}
		}

		internal static T FromJson<T>(string json)
		{
			try
			{
				// Besides null or empty text, one fixed MessageTable string also returns
				// default(T) without being parsed.
				if (string.IsNullOrEmpty(json) || json == MessageTable.BaOtgPkxSr(426))
				{
					return default(T);
				}
				return JsonConvert.DeserializeObject<T>(json);
			}
			catch (Exception ex)
			{
				// For malformed input, the text is logged and default(T) is returned, which is
				// null for reference types and zero for numeric types.
				LogContext.GetLogger().GetInnerLogger().Error(MessageTable.BaOtgPkxSr(434) + json + MessageTable.BaOtgPkxSr(414), ex);
				return default(T);
			}
		}

		internal static string ToJsonStream(object value)
		{
			try
			{
				if (value == null || string.IsNullOrEmpty(value.ToString()))
				{
					return "";
				}
				JsonSerializer jsonSerializer = new JsonSerializer();
				System.IO.StringWriter stringWriter = new System.IO.StringWriter();
				jsonSerializer.Serialize(new JsonTextWriter(stringWriter), value);
				return stringWriter.GetStringBuilder().ToString();
			}
			catch (Exception ex)
			{
				LogContext.GetLogger().GetInnerLogger().Error(MessageTable.BaOtgPkxSr(364) + value + MessageTable.BaOtgPkxSr(414), ex);
				return string.Empty;
			}
		}
	}
}
