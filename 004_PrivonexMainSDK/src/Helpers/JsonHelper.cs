/*
 * Wraps Json.NET so conversion never throws: a failed deserialize gives default(T) and a failed
 * serialize gives an empty string.
 */
using System;
using Newtonsoft.Json;

namespace Privonex.MainSDK.Helpers
{
    internal class JsonHelper
    {
        internal static T Deserialize<T>(string json)
        {
            T result;
            try
            {
                // Null or empty text returns default(T) before any parsing, so callers see a
                // missing payload and malformed JSON the same way.
                if (string.IsNullOrEmpty(json))
                {
                    return default(T);
                }
                result = JsonConvert.DeserializeObject<T>(json);
            }
            catch (Exception)
            {
                result = default(T);
            }
            return result;
        }

        internal static string Serialize(object value)
        {
            try
            {
                return JsonConvert.SerializeObject(value);
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }
    }
}
