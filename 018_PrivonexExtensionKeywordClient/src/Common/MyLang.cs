namespace Privonex.ExtensionKeyword.Client.Common
{
    /// <summary>
    /// Text lookup by key. No language table ships with the program, so a key stands for its text.
    /// </summary>
    public static class MyLang
    {
        public static string Get(string aKey)
        {
            return aKey;
        }
    }
}
