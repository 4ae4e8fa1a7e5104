namespace Privonex.ExtensionKeyword.Editor.Model
{
    /// <summary>
    /// 账户
    /// </summary>
    public class MAccount : JW_Account
    {
    }
}
