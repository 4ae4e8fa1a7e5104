namespace Privonex.IPCSDK.V2
{
    /// <summary>
    /// IPCSDK配置
    /// </summary>
    public class IpcConfig
    {
        #region V1

        /// <summary>
        /// 作废,请使用V2
        /// </summary>
        public class V1
        {
            /// <summary>
            /// 数据通信管道名称
            /// </summary>
            public const string DataServerName = "PrivonexIpc.Server.Platform";

            /// <summary>
            /// 自主通信管道名称
            /// </summary>
            public const string InnerServerName = "PrivonexIpc.Server.Platform";
        }

        #endregion

        #region V2

        /// <summary>
        /// IPCV2版本
        /// </summary>
        public class V2
        {
            /// <summary>
            /// 数据通信管道名称
            /// </summary>
            public const string DataServerName = "IPC.Privonex.Platform.V2";

            /// <summary>
            /// 自主通信管道名称
            /// </summary>
            public const string InnerServerName = "IPC.Privonex.Inner.V2";
        }

        #endregion
    }
}
