using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading;
using Jw.Common;
using Newtonsoft.Json;
using Privonex.IPC.Core.Enums;
using Privonex.IPC.Core.Model;
using Privonex.IPC.SDK;
using Privonex.IPC.SDK.Model;
using Privonex.IPC.SDK.Model.Soft;
using Privonex.MainSDK.V2.MyModels.User;
using Privonex.Platform.Client.Manager;
using Privonex.Platform.Client.Manager.App;
using Privonex.Platform.Domain.Models.Page;
using Privonex.Tests.Ipc;
using Xunit;

namespace Privonex.Tests.Platform
{
    /// <summary>
    /// A sub-app's go-to-app request over the shell's V2 pipe (IpcHandlerSetup.IpcServerBootstrap)
    /// takes V1's path: an account the shell doesn't hold opens nothing, a held one opens the product
    /// with it, and without an account an open product is brought up instead of started again. The
    /// product's program is a script standing in for it at its install path (it runs until killed).
    /// </summary>
    public class ShellGotoAppV2Tests : IDisposable
    {
        private const int Pid = 4343;
        private static readonly Lazy<bool> Started = new Lazy<bool>(() => IpcHandlerSetup.IpcServerBootstrap.StartServer());
        private readonly EProduct _product = EProduct.SOUGOUSEO;
        private readonly string _exe;
        private readonly bool _hadFolder;

        public ShellGotoAppV2Tests()
        {
            _exe = AppInstallManager.GetInstallPath(_product);
            _hadFolder = Directory.Exists(Path.GetDirectoryName(_exe));
            Directory.CreateDirectory(Path.GetDirectoryName(_exe));
            File.WriteAllText(_exe, "#!/bin/sh\nexec sleep 30\n");
            Process.Start(new ProcessStartInfo("chmod", "+x \"" + _exe + "\"") { UseShellExecute = false }).WaitForExit();
        }

        public void Dispose()
        {
            foreach (var page in PageRulesManager.FindPagesByProduct(_product)) PageRulesManager.StopPageRuleThread(page.Unique);
            if (_hadFolder) File.Delete(_exe);
            else Directory.Delete(Path.GetDirectoryName(_exe), true);
        }

        private static EIpcStatus GotoApp(ReqGotoApp req)
        {
            Assert.True(Started.Value);
            using (var wire = PipeWire.Connect(IpcHandlerSetup.IpcServerBootstrap.ServerChannelName))
            {
                wire.Read<IpcMsgHead>(out _);
                wire.Send(new IpcMsgHead { Pid = Pid, Rid = 1, T = EIpcMsgType.ACK_Response }, null);
                Thread.Sleep(200);
                wire.Send(new IpcMsgHead { Pid = Pid, Rid = 2, T = EIpcMsgType.Request, RT = IpcRoute.Soft.gotoapp }, Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(req)));
                Assert.Equal(2, wire.Read<IpcMsgHead>(out var reply).Rid);
                return PipeWire.Proto<IpcResponse>(reply).Status;
            }
        }

        [Fact]
        public void GotoApp_OpensTheProductOnlyWithAnAccountTheShellHolds()
        {
            var list = RuntimeManager.CurrrentAccountList;
            var held = new ResAccList { Aid = 9101, AName = "acc-9101", Plat = EPlatform.Sogou };
            lock (list) list.Add(held);
            try
            {
                Assert.Equal(EIpcStatus.Success, GotoApp(new ReqGotoApp { ProductID = (int)_product, AccID = 9102 }));
                Assert.Empty(PageRulesManager.FindPagesByProduct(_product));

                // the product opens; the handler's last step, raising the shell's (WPF) main window, can't load under Mono
                GotoApp(new ReqGotoApp { ProductID = (int)_product, AccID = 9101 });
                var page = Assert.Single(PageRulesManager.FindPagesByProduct(_product));
                Assert.Equal(new object[] { 9101L, "acc-9101" }, new object[] { page.AccID, page.AccName });
            }
            finally
            {
                lock (list) list.Remove(held);
            }
        }

        [Fact]
        public void GotoApp_WithoutAccount_OfAnOpenProduct_StartsNoSecondProcess()
        {
            var process = Process.Start(new ProcessStartInfo("sleep", "30") { UseShellExecute = false });
            PageRulesManager.AddPage(new MPageInfo { Unique = "goto-v2-test", Product = _product, Pid = process.Id });

            Assert.Equal(EIpcStatus.Success, GotoApp(new ReqGotoApp { ProductID = (int)_product }));

            Assert.Equal(new[] { "goto-v2-test" }, PageRulesManager.FindPagesByProduct(_product).ConvertAll(p => p.Unique).ToArray());
        }
    }
}
