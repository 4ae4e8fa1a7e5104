namespace Privonex.Platform.Domain.Models.Controls
{
    /// <summary>
    /// 账户列表中的账户数据单元。
    /// </summary>
    public class MAccModItem : MAccBase
    {
    }
}
