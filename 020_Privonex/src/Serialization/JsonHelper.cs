/*
 * Converts objects to and from JSON with Newtonsoft.Json, and turns every failure into a logged
 * error and an empty or default result rather than an exception. The three serializers share one
 * guard: null, or an object whose ToString is null or empty, gives an empty string without
 * serializing. They differ only in how the JSON is produced.
 */
using Newtonsoft.Json;
using System;
using System.IO;

namespace Serialization
{
    internal class JsonHelper
    {
        internal static string Serialize(object value)
        {
            string result;
            try
            {
                // A value that is an empty string also returns "" here, not a quoted JSON string.
                if (value == null || string.IsNullOrEmpty(value.ToString()))
                {
                    result = "";
                }
                else
                {
                    // Uses default settings, so null properties are written and no indentation is
                    // added.
                    result = JsonConvert.SerializeObject(value);
                }
            }
            catch (Exception ex)
            {
                Logging.LoggerProvider.GetLogger().GetLog().Error("SerializeObject object " + (value != null ? value.ToString() : null) + " to json failed", ex);
                result = string.Empty;
            }
            return result;
        }

        internal static string SerializeWithoutNulls(object value)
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
                    // Null properties are dropped from the output instead of being written as
                    // null.
                    JsonSerializerSettings settings = new JsonSerializerSettings()
                    {
                        NullValueHandling = NullValueHandling.Ignore
                    };
                    result = JsonConvert.SerializeObject(value, Newtonsoft.Json.Formatting.None, settings);
                }
            }
            catch (Exception ex)
            {
                Logging.LoggerProvider.GetLogger().GetLog().Error("SerializeObject object " + (value != null ? value.ToString() : null) + " to json failed", ex);
                result = string.Empty;
            }
            return result;
        }

        internal static T Deserialize<T>(string json)
        {
            T result;
            try
            {
                // Null, empty and the exact text {} all return default(T), as does any parse error
                // below, so callers can't tell these apart from a JSON null. A {} containing
                // spaces still goes to the deserializer.
                if (string.IsNullOrEmpty(json) || json == "{}")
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
                Logging.LoggerProvider.GetLogger().GetLog().Error("SerializeObject object " + json + " to json failed", ex);
                T fallback;
                fallback = default(T);
                result = fallback;
            }
            return result;
        }

        internal static string SerializeViaWriter(object value)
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
                    JsonSerializer serializer = new JsonSerializer();
                    StringWriter writer = new StringWriter();
                    // The result is read back from the StringWriter's buffer once Serialize
                    // returns.
                    serializer.Serialize(new JsonTextWriter(writer), value);
                    result = writer.GetStringBuilder().ToString();
                }
            }
            catch (Exception ex)
            {
                Logging.LoggerProvider.GetLogger().GetLog().Error("SerializeObject object " + (value != null ? value.ToString() : null) + " to json failed", ex);
                result = string.Empty;
            }
            return result;
        }
    }
}
