using System;

namespace Privonex.MainSDK.ServicesDeploy
{
    /// <summary>
    /// API接口请求数据
    /// </summary>
    [Serializable()]
    public class ResutDataRequest
    {
        /// <summary>
        /// Header信息
        /// </summary>
        private ResutHeader header;
        
        /// <summary>
        /// 请求参数（建议使用JSON格式）
        /// </summary>
        private string body;
        
        /// <summary>
        /// 构造函数
        /// </summary>
        public ResutDataRequest()
        {
            // A new request always starts with its own header, so Header is non-null unless a
            // caller assigns null.
            this.Header = new ResutHeader();
        }

        /// <summary>
        /// Header信息
        /// </summary>
        public ResutHeader Header
        {
            get { return header; }
            set { header = value; }
        }

        /// <summary>
        /// 请求参数（建议使用JSON格式传输）
        /// </summary>
        public string Body
        {
            // Body has no default and stays null until assigned.
            get { return body; }
            set { body = value; }
        }
    }
}
