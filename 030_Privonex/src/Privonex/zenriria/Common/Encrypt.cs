using Newtonsoft.Json;

namespace Privonex.zenriria.Common
{
    /// <summary>
    /// 把对象写成表单参数里的JSON文本
    /// </summary>
    public class Encrypt
    {
        /// <summary>
        /// 全部成员（含null）写出
        /// </summary>
        public static string getJSONData(object obj)
        {
            return JsonConvert.SerializeObject(obj);
        }

        /// <summary>
        /// 修改请求：null成员不写出，未设的字段不会被改掉
        /// </summary>
        public static string getUpdateJSONData(object obj)
        {
            return JsonConvert.SerializeObject(obj, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore });
        }
    }
}
