namespace Privonex.sogouapi
{
    /// <summary>
    /// Token类型
    /// </summary>
    public enum ETokenType
    {
        /// <summary>
        /// The two kinds of token that can be selected.
        /// </summary>
        Token_XL,
        Token_SG_Client
    }
}
