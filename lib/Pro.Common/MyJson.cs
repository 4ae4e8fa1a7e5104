using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Pro.Common.Log;

namespace Pro.Common
{
    /// <summary>
    /// JSON 序列化/反序列化 (Newtonsoft.Json)。出错时记日志并返回空串或默认值，不抛异常。
    /// </summary>
    public static class MyJson
    {
        /// <summary>
        /// 序列化对象。dateFormat 非空时日期按此格式写出。对象为空(或其 ToString 为空)或出现异常时返回空字符串。
        /// </summary>
        public static string SerializeObject(object value, string dateFormat = "")
        {
            try
            {
                if (value == null || string.IsNullOrEmpty(value.ToString()))
                {
                    return "";
                }
                if (string.IsNullOrEmpty(dateFormat))
                {
                    return JsonConvert.SerializeObject(value);
                }
                return JsonConvert.SerializeObject(value, new IsoDateTimeConverter { DateTimeFormat = dateFormat });
            }
            catch (Exception e)
            {
                CommonLog.ServicesAPI.Print.Error("MyJson.SerializeObject(" + value + ") 异常", e);
                return string.Empty;
            }
        }

        /// <summary>
        /// 序列化对象（忽略空值）。出现异常时返回空字符串。
        /// </summary>
        public static string SerializeObjectIgnoreNull(object value)
        {
            try
            {
                if (value == null || string.IsNullOrEmpty(value.ToString()))
                {
                    return "";
                }
                JsonSerializerSettings settings = new JsonSerializerSettings();
                settings.NullValueHandling = NullValueHandling.Ignore;
                return JsonConvert.SerializeObject(value, Formatting.None, settings);
            }
            catch (Exception e)
            {
                CommonLog.ServicesAPI.Print.Error("MyJson.SerializeObjectIgnoreNull(" + value + ") 异常", e);
                return string.Empty;
            }
        }

        /// <summary>
        /// 反序列化对象。空串、"[]" 或反序列化失败时返回默认值。
        /// </summary>
        public static T Deserialize<T>(string value)
        {
            try
            {
                if (string.IsNullOrEmpty(value) || value == "[]")
                {
                    return default(T);
                }
                return JsonConvert.DeserializeObject<T>(value);
            }
            catch (Exception e)
            {
                CommonLog.ServicesAPI.Print.Error("MyJson.Deserialize<T>(" + value + ") 异常", e);
                return default(T);
            }
        }
    }
}
