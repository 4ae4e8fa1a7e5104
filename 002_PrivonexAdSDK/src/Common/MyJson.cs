/*
 * Wraps Newtonsoft.Json serialization and deserialization so that failures do not reach the
 * caller: each method logs the exception through MyLog and returns an empty string or default(T).
 * The three serializers share the same guard, turning null, or any object whose ToString is empty,
 * into an empty string without serializing it.
 */
using System;
using Newtonsoft.Json;
using Privonex.AdSDK.Log;
using System.IO;

namespace Privonex.AdSDK.Common
{
    class MyJson
    {
        /// <summary>
        /// 序列化对象。如果序列化过程中出现异常，则返回空字符串
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        internal static string SerializeObject(object value)
        {
            try
            {
                // Because the check goes through ToString, an empty string input yields "" instead
                // of a quoted JSON string.
                if (value == null || string.IsNullOrEmpty(value.ToString()))
                {
                    return "";
                }
                else
                    return JsonConvert.SerializeObject(value);
            }
            catch (Exception e)
            {
                Privonex.AdSDK.Log.MyLog.Log.Print.Error("MyJson.SerializeObject(" + value + ") 异常", e);
                return String.Empty;
            }
        }
        /// <summary>
        /// 序列化对象（忽略空值）。如果序列化过程中出现异常，则返回空字符串
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        internal static string SerializeObjectIgnoreNull(object value)
        {
            try
            {
                if (value == null || string.IsNullOrEmpty(value.ToString()))
                {
                    return "";
                }
                else
                {
                    JsonSerializerSettings settings = new JsonSerializerSettings();
                    // Properties whose value is null are left out of the output instead of being
                    // written as null, and Formatting.None keeps the JSON on one line.
                    settings.NullValueHandling = NullValueHandling.Ignore;
                    return JsonConvert.SerializeObject(value, Newtonsoft.Json.Formatting.None, settings);
                }
            }
            catch (Exception e)
            {
                Privonex.AdSDK.Log.MyLog.Log.Print.Error("MyJson.SerializeObject(" + value + ") 异常", e);
                return String.Empty;
            }
        }
        /// <summary>
        /// 反序列化对象。如果反序列化失败,则返回默认值。
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="value"></param>
        /// <returns></returns>
        internal static T Deserialize<T>(string value)
        {
            try
            {
                // An empty JSON array is treated like missing input, so
                // Deserialize<List<int>>("[]") returns null rather than an empty list.
                if (string.IsNullOrEmpty(value) || value=="[]")
                {
                    return default(T);
                }
                return JsonConvert.DeserializeObject<T>(value);
            }
            catch (Exception e)
            {
                // The raw input is put into the log message, so the logged line shows the text
                // that failed to parse.
                Privonex.AdSDK.Log.MyLog.Log.Print.Error("MyJson.Deserialize<T>(" + value + ") 异常", e);
                return default(T);
            }
        }
        /// <summary>
        /// 使用JsonTextWriter方式进行序列化
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        internal static string SerializeByJsonTextWriter(object value)
        {
            try
            {
                if (value == null || string.IsNullOrEmpty(value.ToString()))
                {
                    return "";
                }
                else
                {
                    // A serializer with default settings writes into a StringWriter, and the JSON
                    // text is read back from that writer's builder.
                    JsonSerializer serializer = new JsonSerializer();
                    StringWriter sw = new StringWriter();

                    serializer.Serialize(new JsonTextWriter(sw), value);
                    
                    return sw.GetStringBuilder().ToString();
                }
            }
            catch (Exception e)
            {
                Privonex.AdSDK.Log.MyLog.Log.Print.Error("MyJson.SerializeObject(" + value + ") 异常", e);
                return String.Empty;
            }
        }
    }
}
