namespace Privonex.Loginapi.LoginTencent.TencentApi
{
    /// <summary>
    /// Outcome of a login check; Data is untyped, so readers must cast it.
    /// </summary>
    public class CheckLoginResult
    {
        /// <summary>
        /// 返回类型
        /// </summary>
        public LoginResultType ResultType { get; set; }
        /// <summary>
        /// 数据
        /// </summary>
        public object Data { get; set; }
        /// <summary>
        /// 消息
        /// </summary>
        public string Message { get; set; }
    }
}
