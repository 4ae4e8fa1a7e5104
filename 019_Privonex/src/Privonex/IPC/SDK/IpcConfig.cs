namespace Privonex.IPC.SDK
{

    /// <summary>
    /// IPC 配置类，其中包含数据本身可能涉及的临时变化的信息
    /// </summary>
    public class IpcConfig
    {
        /// <summary>
        /// 集团系统（V1规范）
        /// </summary>
        public class V1
        {
            /// <summary>
            /// IPC（使用共享内存）服务名
            /// </summary>
            public const string DataServerName = "PrivonexIpc.Server.Platform";
            /// <summary>
            /// 内部IPC通讯的服务名
            /// </summary>
            public const string InnerServerName = "PrivonexIpc.Server.Platform";
        }

        /// <summary>
        /// 集团系统（V2规范）
        /// </summary>
        public class V2
        {
            /// <summary>
            /// IPC（使用共享内存） 服务名
            /// </summary>
            public const string DataServerName = "IPC.Privonex.Platform.V2";
            /// <summary>
            /// 内部IPC通讯的服务名
            /// </summary>
            public const string InnerServerName = "IPC.Privonex.Inner.V2";
        }
    }
}
