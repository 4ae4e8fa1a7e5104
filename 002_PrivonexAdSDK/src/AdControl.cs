namespace Privonex.AdSDK
{
    /// <summary>
    /// Ad banner as the host windows place it in XAML (ad:AdControl): the text/image banner with
    /// its display id, size and callbacks.
    /// </summary>
    public class AdControl : AdTextImageControl
    {
    }
}
