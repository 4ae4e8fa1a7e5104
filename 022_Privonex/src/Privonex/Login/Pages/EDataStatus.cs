namespace Privonex.Login.Pages
{
    /// <summary>
    /// 数据状态
    /// </summary>
    public enum EDataStatus
    {
        /// <summary>
        /// 取消
        /// </summary>
        None = 0,

        /// <summary>
        /// 激活
        /// </summary>
        Active,

        /// <summary>
        /// 启动
        /// </summary>
        Start,

        /// <summary>
        /// 进行中
        /// </summary>
        Progressing,

        /// <summary>
        /// 验证阶段
        /// </summary>
        Verification,

        /// <summary>
        /// 解析失败
        /// </summary>
        Failed,

        /// <summary>
        /// 结束
        /// </summary>
        Finish,
    }
}
