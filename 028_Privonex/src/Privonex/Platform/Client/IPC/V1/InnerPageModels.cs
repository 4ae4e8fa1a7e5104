namespace Privonex.Platform.Domain.Enums
{
    /// <summary>
    /// The shell's built-in pages that a sub-app (IPC Soft actions) or a guide asks the main window to open.
    /// </summary>
    public enum EInnerPageType
    {
        AccountList,
        SoftwareMall,
        AppStore,
        Bank,
        Welfare,
        AddAcc
    }
}

namespace Privonex.Platform.Domain.Models.Page
{
    /// <summary>
    /// Request to open one of the shell's built-in pages.
    /// </summary>
    public class MOpenInner
    {
        public Privonex.Platform.Domain.Enums.EInnerPageType InnerPage { get; set; }
    }
}
