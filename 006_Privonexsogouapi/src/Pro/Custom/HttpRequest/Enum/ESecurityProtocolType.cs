using System;

namespace Pro.Custom.HttpRequest.Enum
{
    /// <summary>
    /// 安全传输协议
    /// </summary>
    public enum ESecurityProtocolType
    {
        /// <summary>
        /// TLS,SSL
        /// </summary>
        TLS_SSL,
        /// <summary>
        /// SSL三种协议
        /// </summary> 
        SSL,
        /// <summary>
        /// TLS 1.0 安全传输协议的实现。
        /// </summary>
        TLS,
        /// <summary>
        /// TLS 1.2 安全传输协议的实现。 
        /// </summary>
        TLS12,
        /// <summary>
        /// 未安全
        /// </summary>
        NoSecurity
    }
}
