/*
 * Extension methods that turn objects into JSON text with Newtonsoft.Json and turn JSON text back
 * into typed objects. Each serializer first checks whether the object is null or its ToString()
 * gives null or empty text. In that case it returns NamedPipeConst.EmptyStr without serializing.
 * Exceptions are logged through LogProvider and become string.Empty or default(T) instead of being
 * rethrown, so callers detect failure from the returned value. ResponseConverter relies on
 * Deserialize and SerializeObject to move IPC payloads between UTF-8 bytes and objects.
 */
using Newtonsoft.Json;
using System;
using System.Linq;
using AppLogging;
using Privonex.IPCSDK.V2.Model;

namespace JsonHelpers
{ 
	internal static class JsonHelper
	{
		/// <summary>
		/// 对象序列化json
		/// </summary>
		/// <param name="aObj"></param>
		/// <returns></returns>
		internal static string SerializeObject(this object aObj)
		{
			try
			{
				// The guard calls ToString(), so an object whose override returns empty text is
				// handled like null and is never serialized.
				if (aObj == null || string.IsNullOrEmpty(aObj.ToString()))
				{
					return NamedPipeConst.EmptyStr;
				}
				return JsonConvert.SerializeObject(aObj);
			}
			catch (Exception ex)
			{
				// string.Concat calls the object's ToString() to embed it in the log message, and
				// the exception itself is passed along separately.
				LogProvider.GetLogger().GetLog().Error(string.Concat(NamedPipeConst.SerializeException, aObj, NamedPipeConst.ExceptionMsg), ex);
				return string.Empty;
			}
		}

		internal static string SerializeIgnoringNulls(this object aObj)
		{
			try
			{
				if (aObj == null || string.IsNullOrEmpty(aObj.ToString()))
				{
					return NamedPipeConst.EmptyStr;
				}
				// NullValueHandling.Ignore leaves out properties whose value is null, so an object
				// with A = 1 and B = null becomes {"A":1} instead of {"A":1,"B":null}.
				var jsonSettingsConvert = new JsonSerializerSettings()
				{
					NullValueHandling = NullValueHandling.Ignore
				};
				return JsonConvert.SerializeObject(aObj, Newtonsoft.Json.Formatting.None, jsonSettingsConvert);
			}
			catch (Exception ex)
			{
				LogProvider.GetLogger().GetLog().Error(string.Concat(NamedPipeConst.SerializeException, aObj, NamedPipeConst.ExceptionMsg), ex);
				return string.Empty;
			}
		}

		/// <summary>
		/// json反序列化 为泛型对象 
		/// </summary>
		/// <typeparam name="T"></typeparam>
		/// <param name="aJson"></param>
		/// <returns></returns>
		internal static T Deserialize<T>(this string aJson)
		{
			try
			{
				// Empty input or the literal "{}" returns default(T) without parsing, so "{}"
				// yields null for a class T rather than an object with default members.
				if (string.IsNullOrEmpty(aJson) || aJson == NamedPipeConst.EmptyObj)
				{
					return default(T);
				}
				// DeserializeObject can still return null, for example for the text "null", which
				// is why TryDeserialize checks the result.
				return JsonConvert.DeserializeObject<T>(aJson);
			}
			catch (Exception ex)
			{
				LogProvider.GetLogger().GetLog().Error(string.Concat(NamedPipeConst.DeserializeException, aJson, NamedPipeConst.ExceptionMsg), ex);
				return default(T);
			}
		}

		/// <summary>
		/// 对象序列化Json - 性能相对低于JsonConvert,但序列化的键具有顺序性,以便与js进行通信交互
		/// </summary>
		/// <param name="aObj"></param>
		/// <returns></returns>
		internal static string SerializeWithWriter(this object aObj)
		{
			try
			{
				if (aObj == null || string.IsNullOrEmpty(aObj.ToString()))
				{
					return NamedPipeConst.EmptyStr;
				}
				// A default-settings JsonSerializer writes through a JsonTextWriter into a
				// StringWriter, and the text is then read back from that writer's StringBuilder.
				var serializer = new JsonSerializer();
				var sb = new System.IO.StringWriter();
				serializer.Serialize(new JsonTextWriter(sb), aObj);
				return sb.GetStringBuilder().ToString();
			}
			catch (Exception ex)
			{
				LogProvider.GetLogger().GetLog().Error(string.Concat(NamedPipeConst.SerializeException, aObj, NamedPipeConst.ExceptionMsg), ex);
				return string.Empty;
			}
		}

	}
}
