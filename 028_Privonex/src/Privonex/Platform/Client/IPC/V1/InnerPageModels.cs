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
