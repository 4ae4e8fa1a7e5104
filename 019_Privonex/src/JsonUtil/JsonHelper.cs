/*
 * Wraps Json.NET so callers get an empty string or default(T) instead of an exception. The three
 * serializers share the same null-or-empty input check and the same error log, and the
 * deserializer treats empty input as no object. Failures are logged with the offending value or
 * JSON text placed between two strings from Resources.Messages.
 */
using Privonex.IPC.Core.Model;
using Privonex.IPC.SDK.Model;
using IpcCodec;
using Newtonsoft.Json;
using System;
using System.IO;
using System.Runtime.CompilerServices;

namespace JsonUtil
{
	internal class JsonHelper
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static string SerializeToJson(object value)
		{
			try
			{
				// The check calls the object's ToString, so an object whose ToString returns null
				// or empty serializes to "" even if it has properties.
				if (value == null || string.IsNullOrEmpty(value.ToString()))
				{
					return "";
				}
				return JsonConvert.SerializeObject(value);
			}
			catch (Exception ex)
			{
				Logging.LogHost.GetLogger().caprc4ydt().Error(Resources.Messages.qsskBHlZiX(3176) + (value?.ToString()) + Resources.Messages.qsskBHlZiX(3226), ex);
				return string.Empty;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static string SerializeSkipNulls(object value)
		{
			string result;
			try
			{
				if (value == null || string.IsNullOrEmpty(value.ToString()))
				{
					result = "";
				}
				else
				{
					// Ignore drops null-valued properties, so { A = 1, B = null } becomes {"A":1},
					// where SerializeToJson would write "B":null as well.
					JsonSerializerSettings settings = new JsonSerializerSettings
					{
						NullValueHandling = NullValueHandling.Ignore
					};
					result = JsonConvert.SerializeObject(value, Newtonsoft.Json.Formatting.None, settings);
				}
			}
			catch (Exception ex)
			{
				Logging.LogHost.GetLogger().caprc4ydt().Error(Resources.Messages.qsskBHlZiX(3176) + (value?.ToString()) + Resources.Messages.qsskBHlZiX(3226), ex);
				result = string.Empty;
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static T DeserializeFromJson<T>(string json)
		{
			T result;
			try
			{
				// Input equal to this Resources.Messages string is treated like empty input and
				// yields default(T) without parsing.
				if (string.IsNullOrEmpty(json) || json == Resources.Messages.qsskBHlZiX(3238))
				{
					result = default(T);
				}
				else
				{
					result = JsonConvert.DeserializeObject<T>(json);
				}
			}
			catch (Exception ex)
			{
				Logging.LogHost.GetLogger().caprc4ydt().Error(Resources.Messages.qsskBHlZiX(3246) + json + Resources.Messages.qsskBHlZiX(3226), ex);
				result = default(T);
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static string SerializeWithWriter(object value)
		{
			string result;
			try
			{
				if (value == null || string.IsNullOrEmpty(value.ToString()))
				{
					result = "";
				}
				else
				{
					// Uses a serializer with default settings, so nulls are written as in
					// SerializeToJson; the text is read back from the StringWriter's buffer.
					JsonSerializer jsonSerializer = new JsonSerializer();
					StringWriter stringWriter = new StringWriter();
					JsonTextWriter jsonWriter = new JsonTextWriter(stringWriter);
					jsonSerializer.Serialize(jsonWriter, value);
					result = stringWriter.GetStringBuilder().ToString();
				}
			}
			catch (Exception ex)
			{
				Logging.LogHost.GetLogger().caprc4ydt().Error(Resources.Messages.qsskBHlZiX(3176) + (value?.ToString()) + Resources.Messages.qsskBHlZiX(3226), ex);
				result = string.Empty;
			}
			return result;
		}
	}
}
