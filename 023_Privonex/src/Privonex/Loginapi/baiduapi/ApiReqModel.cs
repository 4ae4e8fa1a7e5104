/*
 * Pairs a required ApiPosHeader with a body of type T; the constructor rejects a null header and
 * starts body as a fresh T, which the new() constraint makes possible.
 */
using System;

namespace Privonex.Loginapi.baiduapi
{
    [Serializable]
    public class ApiReqModel<T> where T : class, new()
    {
        /// <summary>
        /// 请求头
        /// </summary>
        public ApiPosHeader header { get; private set; }

        /// <summary>
        /// 请求数据
        /// </summary>
        public T body { get; set; }

        public ApiReqModel(ApiPosHeader _header)
        {
            if (_header == null)
            {
                throw new ArgumentNullException("ApiReqHeader不能为空");
            }
            header = _header;
            body = new T();
        }
    }
}
