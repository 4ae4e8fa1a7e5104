using System.CodeDom.Compiler;

namespace Privonex.sogouapi.Sogou.PagePreviewAgentService
{
    [GeneratedCode("System.Web.Services", "4.7.3062.0")]
    public delegate void getMobilePagePreviewCompletedEventHandler(object sender, getMobilePagePreviewCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.7.3062.0")]
    public delegate void getPagePreviewCompletedEventHandler(object sender, getPagePreviewCompletedEventArgs e);
}
