namespace Privonex.MainSDK.V2.MyModels.Compete
{
    //进度状态
    public enum ECompeteProcessStatus
    {
        /// <summary>
        /// 进度未开始
        /// </summary>
        None = 00,

        /// <summary>
        /// 客户端进度
        /// </summary>
        ClientProcess = 10,

        /// <summary>
        /// 客户端进度完毕
        /// </summary>
        ClientProcessFinish = 20,

        /// <summary>
        /// 开启统计流程
        /// </summary>
        ServerStatis = 30,

        /// <summary>
        /// 服务端统计完成
        /// </summary>
        ServerStatisFinish = 40,

        /// <summary>
        /// 失败
        /// </summary>
        Failed = 100,
    }
}
