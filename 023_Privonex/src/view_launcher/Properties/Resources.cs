namespace view_launcher.Properties
{
    /// <summary>
    /// The login texts the 360 controls and Strings.StringResources read, in the shape of a resx designer class.
    /// </summary>
    internal class Resources
    {
        internal static string ButtonDirectLogin => "直接登录";
        internal static string Button_OpenViewScan_Login => "打开浏览器登录";
        internal static string Logining => "登录中...";
        internal static string Lw7nvHisej => "Lw7nvHisej";
        internal static string QH360_Auth_Error => "授权失败(错误码:";
        internal static string QH360_Auth_ErrorPassword => "账户或密码错误";
        internal static string QH360_ErrorAccountCode => "读取账户信息失败(错误码:";
        internal static string QH360_NotExistAccount => "账户不存在";
        internal static string QH360_NotFindLoginReqMsg => "未找到登录请求信息";
        internal static string QH360_ReadUidError => "读取账户信息失败";
        internal static string QH360_UnKown => "未知错误";
        internal static string TipReloginOrService => "请重新登录或联系客服";
        internal static string ToolTip_Error_Acount => "请输入账户";
        internal static string ToolTip_Error_Password => "请输入密码";
        internal static string TryAgainService => "请稍后重试或联系客服";
    }
}
