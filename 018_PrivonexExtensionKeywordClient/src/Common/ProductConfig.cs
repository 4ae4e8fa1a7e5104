using Jw.Common;

namespace Privonex.ExtensionKeyword.Client.Common
{
    /// <summary>
    /// The product this tool signs in and records usage as: the one App.OnStartup hands to
    /// SdkInitialize.
    /// </summary>
    internal static class ProductConfig
    {
        public static EProduct Product
        {
            get { return EProduct.ExtensionkeyWordClient; }
        }
    }
}
