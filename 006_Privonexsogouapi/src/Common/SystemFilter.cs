namespace Privonex.sogouapi.Common
{
    /// <summary>
    /// Turns a page-preview reply into the page: the service sends the page base64-encoded, in
    /// GB2312 for the PC page and UTF-8 for the mobile page.
    /// </summary>
    internal static class SystemFilter
    {
        internal static object ConvertAgentPreview(string aContent, bool aIsPc)
        {
            return aIsPc
                ? usccTool.commFuncTool.DecodeBase64_Gb2312(aContent, true)
                : usccTool.commFuncTool.DecodeBase64(aContent, true);
        }

        /// <summary>
        /// The client service sends the page the same way as the agent service.
        /// </summary>
        internal static object ConvertClientPreview(string aContent, bool aIsPc)
        {
            return ConvertAgentPreview(aContent, aIsPc);
        }
    }
}
