/*
 * Wraps Json.NET so failures are logged and turned into fallback values instead of thrown:
 * serialising yields an empty string, and deserialising yields default(T).
 */
using System;
using System.Runtime.CompilerServices;
using Logging;
using Newtonsoft.Json;
using log4net;

namespace Privonex.AccountWarning.Domain.Common
{
	public class JsonHelper
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string SerializeObject(object value)
		{
			try
			{
				// An object whose ToString is empty, such as an empty string, yields "" rather
				// than JSON text.
				if (value == null || string.IsNullOrEmpty(value.ToString()))
				{
					return "";
				}
				return JsonConvert.SerializeObject(value);
			}
			catch (Exception ex)
			{
				LogContext.GetLogParent().Print.Error("\u008d\uf9db\u80ca\ue63a\u2fc8砊櫍꫁≂좡" + ((value != null) ? value.ToString() : null) + "\u0000", ex);
				return string.Empty;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static T Deserialize<T>(string value) where T : new()
		{
			try
			{
				// Empty input, or one fixed marker value, yields a fresh T rather than default(T).
				if (string.IsNullOrEmpty(value) || value == "\u0001\n\u0006\u0003\u0001\u0002\b\u0005\u0002\u0003\u0007\u0007\u0002\u0004\u0006\u0006\u0004\u001a")
				{
					return Activator.CreateInstance<T>();
				}
				return JsonConvert.DeserializeObject<T>(value);
			}
			catch (Exception ex)
			{
				LogContext.GetLogParent().Print.Error("JsonConvert.DeserializeObject<T>(" + value + "\u0000", ex);
				// Parse failures return default(T), which is null for reference types, unlike the
				// new instance returned for empty input.
				return default(T);
			}
		}
	}
}
