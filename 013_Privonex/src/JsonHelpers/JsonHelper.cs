/*
 * Wraps Newtonsoft.Json so that callers never see its exceptions. Deserialize gives default(T) for
 * null, empty or unparsable input: null for reference types, zero or false for value types.
 * Serialize gives an empty string when serialization throws.
 */
using System;
using System.Runtime.CompilerServices;
using Newtonsoft.Json;

namespace JsonHelpers
{
    class JsonHelper
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static T Deserialize<T>(string e)
        {
            T result;
            try
            {
                if (string.IsNullOrEmpty(e))
                {
                    result = default(T);
                }
                else
                {
                    result = JsonConvert.DeserializeObject<T>(e);
                }
            }
            catch (Exception)
            {
                // Malformed JSON and type mismatches both end here, so a default result cannot be
                // told apart from JSON that really holds null.
                result = default(T);
            }
            return result;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string Serialize(object e)
        {
            try
            {
                return JsonConvert.SerializeObject(e);
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }
    }
}
