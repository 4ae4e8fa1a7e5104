/*
 * Defines a single status value, Header, fixed at -1.
 */
namespace Privonex.ExtensionKeyword.Client.Common
{
    internal enum AnalyzeProgressMessStatus
    {
        Header = -1
    }

}
