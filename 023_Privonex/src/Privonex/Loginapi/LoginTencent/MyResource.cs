namespace Privonex.Loginapi.LoginTencent
{
    /// <summary>
    /// The texts the Tencent login control names by key, in the shape of a resx designer class.
    /// </summary>
    internal class MyResource
    {
        internal static string FrmC => "未找到登录请求信息";
        internal static string AgentLogin_Tencent => "agent_";
        internal static string Logining => "登录中...";
        internal static string Login => "登录";
        internal static string Login_UnfinishIedErr => "未完成微信扫码登录";
        internal static string Login_ThrowED => "登录出现异常，请稍后重试";
        internal static string Login_Auth_FInFAH => "授权已失效，请重新登录";
        internal static string Login_Auth_AdverZeroErr => "该账户下没有广告主";
        internal static string Login_Auth_AdverErr => "读取广告主失败(错误码:{0}) {1}";
        internal static string AcquireAccessToKenError => "获取AccessToken出现异常";
    }
}
