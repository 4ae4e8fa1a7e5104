namespace Privonex.Platform.Domain.Enums
{
    /// <summary>
    /// How a request to open a page ended, passed to the opener's callback.
    /// </summary>
    public enum EPageOpenStatus
    {
        Succed
    }
}
