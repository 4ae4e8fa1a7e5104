/*
 * Starts this client as a child of the host application over IPC, and checks its own executable.
 * IpcInit sets up the shell's IPC channel, assigns the disconnect, payment and session handlers,
 * and initialises IpcClient. It then asks the host for start parameters and copies them into
 * AppGlobal and the API configuration. VerifyValid compares the MD5 of the running entry
 * executable with a hex string stored next to it in a ".Hash" file. Both methods catch every
 * exception, log it and return false instead of throwing.
 */
using Privonex.Compete.Client.Config;
using Jw.Common;
using Privonex.ClientShell.V2.Shell;
using Privonex.ClientShell.V2.Shell.Manager;
using Privonex.Compete.Common;
using Privonex.IPC.SDK;
using Privonex.IPC.SDK.Model.Soft;
using Privonex.MainSDK.V2;
using Privonex.MainSDK.V2.Api;
using Privonex.MainSDK.V2.Common;
using Privonex.MainSDK.V2.MyEnums;
using Logging;
using Pro.Common;
using System;
using System.Collections.Generic;
using MyJson = Pro.Common.MyJson;
using MyConvert = Pro.Common.MyConvert;

namespace ClientStartup {
    /// <summary>
    /// ClientShell帮助类
    /// </summary>
    internal class ClientStartupHelper {
        /// <summary>
        /// 扩展的ipc初始化方法
        /// </summary>
        /// <returns></returns>
        internal static bool IpcInit() {
            try {
                // If the shell cannot set up IPC, the method stops before any handler is assigned
                // or IpcClient.Init is called.
                if (!Privonex.ClientShell.V2.Shell.ClientShellHelper.InitIpc(true)) {
                    LogContext.GetDefaultParent().Print.Error("客户端软件路径信息获取失败");
                    return false;
                }
                //注册ipc事件
                IpcClient.ConnectedEvent = new Action(delegate () {
                    //首次连接上
                });
                // Losing the host connection ends this process. The catch keeps an exception
                // thrown on the exit path from escaping into the IPC callback.
                IpcClient.DisconnectedEvent = new Action(delegate () {
                    try {
                        ShellExitManager.ToExit(ExitCode.TaskComplete);//客户端关闭任务结束,当前进程没有工作
                    } catch (Exception ex) {
                        LogContext.GetDefaultParent().Print.Error("DisconnectedEvent", ex);
                    }
                });
                // The payment and session handlers are assigned before IpcClient.Init is called.
                IpcClient.RecvEvent.Soft.PayComplete = IpcEvents.IpcEventHandlers.OnPayComplete;
                IpcClient.RecvEvent.Soft.UpdateSession = IpcEvents.IpcEventHandlers.OnUpdateSession;
                // The product name passed to Init is the enum member's name from
                // EProduct.AppCompete.ToString().
                bool tInit = IpcClient.Init(EProduct.AppCompete.ToString(), true, true, 300000);
                if (!tInit) {
                    LogContext.GetDefaultParent().Print.Error("IPC 初始化失败！");
                    return tInit;
                }
                //获取启动参数
                var tResultType = IpcClient.Request.Soft.GetStartParam();
                // Only this failure path tells the host that loading failed, through
                // AppLoadComplete with Result false. A null body or empty parameters return false
                // without that notice.
                if (tResultType.Status == Privonex.IPC.Core.Enums.EIpcStatus.Failure) {
                    LogContext.GetDefaultParent().Print.Error("GetStartParam Header " + MyJson.SerializeObject(tResultType));
                    IpcClient.Request.Soft.AppLoadComplete(new ReqAppLoadComplete() {
                        Result = false
                    });
                    return false;
                }
                if (tResultType.Body == null) {
                    LogContext.GetDefaultParent().Print.Error("GetStartParam Body null");
                    return false;
                }
                if (tResultType.Body != null) {
                    System.Collections.Generic.Dictionary<string, string> tParam = tResultType.Body.Param;
                    // A null or empty parameter dictionary makes startup fail. Each key checked
                    // below is optional, and a missing key leaves its target unchanged.
                    if (tParam != null && tParam.Count > 0) {
                        if (tParam.ContainsKey(ProductConfig.KeyAppUnique)) {
                            AppGlobal.AppUnique = tParam[ProductConfig.KeyAppUnique];
                        }
                        if (tParam.ContainsKey(ProductConfig.KeyParentHandle)) {
                            // The handle text is converted with MyConvert.ToInt and then wrapped
                            // in an IntPtr.
                            AppGlobal.HostHandle = new IntPtr(MyConvert.ToInt(tParam[ProductConfig.KeyParentHandle]));
                        }
                        string tPlatformType = string.Empty;
                        if (tParam.ContainsKey(ProductConfig.KeyPlatform)) {
                            tPlatformType = tParam[ProductConfig.KeyPlatform];
                        }
                        string tToken = string.Empty;
                        if (tParam.ContainsKey(ProductConfig.KeyToken)) {
                            tToken = tParam[ProductConfig.KeyToken];
                        }
                        // The token is set even when the key is absent, which sets an empty
                        // string. It must be set before GetUser so that request carries it.
                        ApiConfigSet.SetAccessToken(tToken);
                        var tResult = new UserService().GetUser();
                        // When the user request does not succeed, CurrentUser keeps its previous
                        // value and startup still returns true.
                        if (tResult.status == ResutStatus.Success) {
                            AppGlobal.CurrentUser = tResult.body;
                        }
                        if (tParam.ContainsKey(ProductConfig.KeyAccID)) {
                            AppGlobal.DefaultAccID = MyConvert.ToLong(tParam[ProductConfig.KeyAccID]);
                        }
                    } else {
                        return false;
                    }
                }
                return true;
            } catch (Exception ex) {
                LogContext.GetDefaultParent().Print.Error("IpcInit", ex);
                return false;
            }
        }

        /// <summary>
        /// 校验程序文件：程序旁的 "程序名.Hash" 文件须存有本程序文件的 MD5
        /// </summary>
        internal static bool VerifyValid() {
            try {
                // The hash file path is the executable path with ".Hash" appended, so "X.exe" is
                // checked against "X.exe.Hash".
                string exe = System.Reflection.Assembly.GetEntryAssembly().Location;
                string hashFile = exe + ".Hash";
                // A missing hash file fails the check instead of skipping it.
                if (!System.IO.File.Exists(hashFile)) {
                    return false;
                }
                using (var md5 = System.Security.Cryptography.MD5.Create())
                using (var fs = System.IO.File.OpenRead(exe)) {
                    // BitConverter yields pairs such as "0A-1B-…". Removing the dashes gives 32
                    // uppercase hex characters. The comparison trims the file text and ignores
                    // case, so a lowercase hash or a trailing newline still matches.
                    string hash = BitConverter.ToString(md5.ComputeHash(fs)).Replace("-", "");
                    return string.Equals(hash, System.IO.File.ReadAllText(hashFile).Trim(), StringComparison.OrdinalIgnoreCase);
                }
            } catch (Exception ex) {
                LogContext.GetDefaultParent().Print.Error("VerifyValid", ex);
                return false;
            }
        }
    }
}
