/*
 * Converts objects to and from JSON text with Newtonsoft.Json and never lets an error reach the
 * caller. Each serialize method returns "" for a null object or one whose ToString() is empty.
 * Serialize writes indented output, SerializeWithOut0 writes compact output, and both leave out
 * null members. SerializeObject writes compact output with the default serializer settings. On any
 * exception the object's ToString() and the exception go to LogHelper's logger, and the method
 * returns an empty string or default(T).
 */
namespace Privonex.toutiaoapi.helper
{
    using System;
    using System.IO;
    using Privonex.toutiaoapi.templet.logHelper;
    using Newtonsoft.Json;
    using System.Runtime.CompilerServices;
    using knhPrxaUHYHsAFDTnj;

    internal class JsonHelper
    {
        /// <summary>
        /// Shared settings for Serialize, built once in the static constructor so every indented
        /// call leaves out null members.
        /// </summary>
        private static JsonSerializerSettings indentedSettings;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string Serialize(object obj)
        {
            try
            {
                // A non-null object whose ToString() returns "" is treated the same as null, so it
                // yields "" without being serialized.
                if ((obj == null) || string.IsNullOrEmpty(obj.ToString()))
                {
                    return "";
                }
                return JsonConvert.SerializeObject(obj, Newtonsoft.Json.Formatting.Indented, indentedSettings);
            }
            catch (Exception exception)
            {
                LogHelper.Logger.Log.Error("Serialize异常！obj:" + ((obj != null) ? obj.ToString() : null) + "。", exception);
                return string.Empty;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string SerializeWithOut0(object obj)
        {
            string result;
            try
            {
                if ((obj == null) || string.IsNullOrEmpty(obj.ToString()))
                {
                    result = "";
                }
                else
                {
                    // Builds a fresh settings object on every call; NullValueHandling.Ignore drops
                    // null members, so an object whose members are all null comes out as {}.
                    JsonSerializerSettings settings = new JsonSerializerSettings {
                        NullValueHandling = NullValueHandling.Ignore
                    };
                    result = JsonConvert.SerializeObject(obj, Newtonsoft.Json.Formatting.None, settings);
                }
            }
            catch (Exception exception)
            {
                LogHelper.Logger.Log.Error("Serialize异常！obj:" + ((obj != null) ? obj.ToString() : null) + "。", exception);
                result = string.Empty;
            }
            return result;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static T Deserialize<T>(string json)
        {
            T result;
            try
            {
                // Null, empty, or a string equal to one fixed value all give default(T) without
                // being parsed, so a reference type T comes back as null.
                if (string.IsNullOrEmpty(json) || (json == jYR9GNQpFCEHjc7OEj.DrhHPG1fQC(0x63a)))
                {
                    result = default(T);
                }
                else
                {
                    result = JsonConvert.DeserializeObject<T>(json);
                }
            }
            catch (Exception exception)
            {
                LogHelper.Logger.Log.Error("Deserialize异常," + ((json != null) ? json.ToString() : null) + "。", exception);
                // A parse failure is logged with the raw input and turned into default(T), so
                // callers cannot tell bad JSON apart from empty input.
                result = default(T);
            }
            return result;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string SerializeObject(object obj)
        {
            string result;
            try
            {
                if ((obj == null) || string.IsNullOrEmpty(obj.ToString()))
                {
                    result = "";
                }
                else
                {
                    // Uses a serializer with default settings, so unlike the two methods above,
                    // null members are written out.
                    JsonSerializer serializer = new JsonSerializer();
                    StringWriter textWriter = new StringWriter();
                    serializer.Serialize(new JsonTextWriter(textWriter), obj);
                    result = textWriter.GetStringBuilder().ToString();
                }
            }
            catch (Exception exception)
            {
                LogHelper.Logger.Log.Error("Serialize异常！obj:" + ((obj != null) ? obj.ToString() : null) + "。", exception);
                result = string.Empty;
            }
            return result;
        }

        /// <summary>
        /// Runs before the first use of JsonHelper, so indentedSettings is set before Serialize can
        /// read it.
        /// </summary>
        static JsonHelper()
        {
            indentedSettings = new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore };
        }
    }
}
