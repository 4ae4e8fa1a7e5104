using System;

namespace Privonex.Loginapi.LoginQH360.Helper
{
    [Serializable]
    public class ResutDataRequest
    {
        /// <summary>
        /// 头
        /// </summary>
        public ResutHeader Header { get; set; }
        /// <summary>
        /// 内容
        /// </summary>
        public string Body { get; set; }
        /// <summary>
        /// 构造
        /// </summary>
        public ResutDataRequest()
        {
            // Header is created here so it is never null after construction, while Body starts out
            // null.
            Header = new ResutHeader() { };
        }
    }
}
