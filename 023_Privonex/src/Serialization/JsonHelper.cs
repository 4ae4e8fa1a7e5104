/*
 * Converts objects to JSON text and back with Newtonsoft.Json, and no exception from the library
 * escapes. On failure, each method logs the input and returns an empty string or default(T). The
 * three serializers share the same guard and differ only in how they call the library.
 */
using System;
using System.IO;
using Newtonsoft.Json;
using Logging;

namespace Serialization
{
    internal class JsonHelper
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string SerializeToJson(object value)
        {
            try
            {
                // A value whose ToString() returns null or "" counts as nothing to serialize, so
                // such an object yields "" even if it has populated fields.
                if (value == null || string.IsNullOrEmpty(value.ToString()))
                {
                    return "";
                }

                return JsonConvert.SerializeObject(value);
            }
            catch (Exception ex)
            {
                // Failures are logged and swallowed, so callers can't tell an empty result from a
                // failed one.
                App.Logging.Logger.Log.Error(ResourceStrings.StringTable
                    .Get(6122) + (value != null ? value.ToString() : null) +
                    ResourceStrings.StringTable.Get(6172), ex);
                return string.Empty;
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string SerializeToJsonWithoutNulls(object value)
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
                    // Properties holding null are left out of the output: an object with A=1 and
                    // B=null gives {"A":1}.
                    var serializerSettings = new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore };
                    result = JsonConvert.SerializeObject(value, Formatting.None, serializerSettings);
                }
            }
            catch (Exception ex)
            {
                App.Logging.Logger.Log.Error(ResourceStrings.StringTable
                    .Get(6122) + (value != null ? value.ToString() : null) +
                    ResourceStrings.StringTable.Get(6172), ex);
                result = string.Empty;
            }

            return result;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static T DeserializeFromJson<T>(string json)
        {
            try
            {
                // One marker string from the table also yields default(T). That is null for
                // reference types and zero for numbers; the == comparison is an exact, ordinal
                // match.
                if (string.IsNullOrEmpty(json) || json == ResourceStrings.StringTable.Get(6184))
                {
                    return default(T);
                }

                return JsonConvert.DeserializeObject<T>(json);
            }
            catch (Exception ex)
            {
                // Only the raw JSON is logged, not the target type, so the message alone doesn't
                // show which T failed.
                App.Logging.Logger.Log.Error(
                    ResourceStrings.StringTable.Get(6192) + json +
                    ResourceStrings.StringTable.Get(6172), ex);
                return default(T);
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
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
                    var jsonSerializer = new JsonSerializer();
                    var stringWriter = new StringWriter();
                    // Writes through a JsonTextWriter into the StringWriter's buffer, then reads
                    // that buffer back, using default serializer settings as SerializeToJson does.
                    jsonSerializer.Serialize(new JsonTextWriter(stringWriter), value);
                    result = stringWriter.GetStringBuilder().ToString();
                }
            }
            catch (Exception ex)
            {
                App.Logging.Logger.Log.Error(ResourceStrings.StringTable
                    .Get(6122) + (value != null ? value.ToString() : null) +
                    ResourceStrings.StringTable.Get(6172), ex);
                result = string.Empty;
            }

            return result;
        }
    }
}
