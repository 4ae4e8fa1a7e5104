using System.Reflection;
using Jw.Common;
using Privonex.ExtensionKeyword.Account.Model;
using Privonex.ExtensionKeyword.Common;
using Privonex.IPC.SDK.Model;
using Privonex.IPC.SDK.Model.Acc;
using Xunit;

namespace Privonex.Tests.Keyword
{
    public class ClientIpcHandlerTests
    {
        // The host asks whether an account is busy: the keyword tool (product 183) answers from its
        // account list; a request for another product is answered not busy.
        [Fact]
        public void AccIsBusy_AnswersFromTheToolsAccountList_ForProduct183Only()
        {
            var account = new MAccount { Plat = EPlatform.Sogou, Aid = 9001, IsBusy = true };
            AppGlobal.AllPlatAccountList.Add(account);
            try
            {
                var handler = typeof(Privonex.ExtensionKeyword.Client.Common.ExLog).Assembly
                    .GetType("Privonex.ExtensionKeyword.Client.IpcHandlers.AccountIpcHandler")
                    .GetMethod("OnAccIsBusy", BindingFlags.Static | BindingFlags.NonPublic);

                var mine = (IpcResult<ResAccIsBusy>)handler.Invoke(null, new object[] { new IpcReqHead(),
                    new ReqAccIsBusy { Product = 183, Platform = (int)EPlatform.Sogou, AccID = 9001 } });
                var other = (IpcResult<ResAccIsBusy>)handler.Invoke(null, new object[] { new IpcReqHead(),
                    new ReqAccIsBusy { Product = 100, Platform = (int)EPlatform.Sogou, AccID = 9001 } });

                Assert.True(mine.Body.Busy);
                Assert.False(other.Body.Busy);
            }
            finally { AppGlobal.AllPlatAccountList.Remove(account); }
        }
    }
}
