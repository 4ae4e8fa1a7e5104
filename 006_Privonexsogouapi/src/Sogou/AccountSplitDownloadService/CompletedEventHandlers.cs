using System.CodeDom.Compiler;

namespace Privonex.sogouapi.Sogou.AccountSplitDownloadService
{
    [GeneratedCode("System.Web.Services", "4.7.3056.0")]
    public delegate void cancelTaskCompletedEventHandler(object sender, cancelTaskCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.7.3056.0")]
    public delegate void getMaterialCountCompletedEventHandler(object sender, getMaterialCountCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.7.3056.0")]
    public delegate void getWaitingCountCompletedEventHandler(object sender, getWaitingCountCompletedEventArgs e);
}
