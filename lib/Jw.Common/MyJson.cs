namespace Jw.Common
{
    /// <summary>
    /// JSON 序列化/反序列化：与 Pro.Common.MyJson 同一实现。
    /// </summary>
    public static class MyJson
    {
        public static string SerializeObject(object value, string dateFormat = "")
        {
            return Pro.Common.MyJson.SerializeObject(value, dateFormat);
        }

        public static string SerializeObjectIgnoreNull(object value)
        {
            return Pro.Common.MyJson.SerializeObjectIgnoreNull(value);
        }

        public static T Deserialize<T>(string value)
        {
            return Pro.Common.MyJson.Deserialize<T>(value);
        }
    }
}
