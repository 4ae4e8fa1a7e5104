using Jw.Common;

namespace Privonex.ExtensionKeyword.Common
{
    /// <summary>
    /// 启动类型。AppGlobal.EProductStartType 是 EProduct，故启动类型是 EProduct 的取值：
    /// 正式 = 本工具的常规启动 (客户端 App.OnStartup 默认设的 EProduct.ExtensionkeyWordClient)。
    /// </summary>
    public static class EStartType
    {
        public const EProduct 正式 = EProduct.ExtensionkeyWordClient;
    }
}
