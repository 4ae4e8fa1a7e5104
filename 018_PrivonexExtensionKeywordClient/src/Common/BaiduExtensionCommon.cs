
/*
 * Declares a class with no fields and only an empty public parameterless constructor.
 */
namespace Privonex.ExtensionKeyword.Client.Common
{
    public class BaiduExtensionCommon
    {
        public BaiduExtensionCommon()
        { }
    }
}
