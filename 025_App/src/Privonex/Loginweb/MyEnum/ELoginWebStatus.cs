namespace Privonex.Loginweb.MyEnum
{
    /// <summary>
    /// Status of one web-login attempt. The surviving session classes only store and return it, so
    /// they name no member; a new session reads as the zero value.
    /// </summary>
    public enum ELoginWebStatus
    {
    }
}
