namespace Contracts
{
    /// <summary>
    /// The timestamp-keyed text cipher the Compete requests go through (HashFacade's shared
    /// profile, implemented by Profiles.TokenCipher): TransformWithOffset encrypts a request value
    /// with the request timestamp, TransformWithLength decrypts a reply body with the reply's ts.
    /// </summary>
    internal interface ITextTransformer
    {
        string TransformWithOffset(string sPlaintText, long timespam);

        string TransformWithLength(string sPlaintText, long timespam);
    }
}
