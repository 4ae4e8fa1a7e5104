/*
 * Opens product windows when the client starts and manages the Startup-folder shortcut that
 * relaunches the launcher. StartBaseApp first opens the product in RuntimeManager.StartTarget as
 * the selected window. It then merges the saved startup list, used only when
 * RuntimeManager.IsStartup is set, with the auto-run list, and opens each product unselected.
 * Every open request passes through AssembalOpenAccountInfo, which attaches the matching platform
 * account from RuntimeManager.CurrrentAccountList. GetStartupState and SetStartupState build the
 * shortcut path the same way, so the two must keep one name pattern.
 */
using Privonex.MainSDK;
using Privonex.MainSDK.V2.MyModels.User;
using Privonex.Platform.Client;
using Privonex.Platform.Domain.Models;
using Privonex.Platform.Domain.Models.Page;
using Pro.Common.Helper.FileHelper;
using System;
using System.Collections.Generic;
using System.Linq;
using Jw.Common;

namespace Privonex.Platform.Client.Manager
{
    public class StartupAppManager
    {
        internal static void StartBaseApp()
        {
            try
            {
                // The explicit start target is handled apart from the lists: it is the only window
                // opened with Selected true, and it is opened before any listed product.
                if(RuntimeManager.StartTarget != EProduct.None)
                {
                    var aAppInfo = Common.Config.AppItemConfig.GetAppInfo(RuntimeManager.StartTarget);
                    if (aAppInfo != null)
                    {
                        MOpenApp aOpenInfo = new MOpenApp();
                        aOpenInfo.Product = aAppInfo.ProductID;
                        aOpenInfo.Selected = true;
                        AssembalOpenAccountInfo(aAppInfo, ref aOpenInfo);
                        PageRulesManager.OpenStandalone(aOpenInfo);
                    }
                }
                // Keying by product means a product that appears in both lists, or twice in one,
                // is opened once. A later entry only replaces the same GetAppInfo result.
                var aDic = new Dictionary<EProduct, MAppInfo>();
                if (RuntimeManager.IsStartup)
                {
                    var aStartupList = SettingManager.LoadStartupAppSetting();
                    if (aStartupList != null && aStartupList.Count > 0)
                    {
                        foreach (var aProduct in aStartupList)
                        {
                            // Saved settings hold plain ints. A value with no EProduct member is
                            // skipped instead of being cast, so a stray entry opens nothing.
                            if (Enum.IsDefined(typeof(EProduct), aProduct))
                            {
                                var aAppInfo = Privonex.Platform.Client.Common.Config.AppItemConfig.GetAppInfo((EProduct)aProduct);
                                if(aAppInfo != null)
                                {
                                    aDic[(EProduct)aProduct] = aAppInfo;
                                }
                            }
                        }
                    }
                }
                // The auto-run list is read on every start, unlike the startup list above, which
                // is read only when IsStartup is true.
                var aList = SettingManager.LoadAutoRunSetting();
                if(aList != null && aList.Count > 0)
                {
                    foreach(var aProduct in aList)
                    {
                        if (Enum.IsDefined(typeof(EProduct), aProduct))
                        {
                            var aAppInfo = Privonex.Platform.Client.Common.Config.AppItemConfig.GetAppInfo((EProduct)aProduct);
                            if (aAppInfo != null)
                            {
                                aDic[(EProduct)aProduct] = aAppInfo;
                            }
                        }
                    }
                }

                if (aDic != null && aDic.Count>0)
                {
                    foreach (var aAppInfo in aDic.Values.ToList())
                    {
                        MOpenApp aOpenInfo = new MOpenApp();
                        aOpenInfo.Product = aAppInfo.ProductID;
                        aOpenInfo.Selected = false;
                        AssembalOpenAccountInfo(aAppInfo, ref aOpenInfo);
                        PageRulesManager.OpenStandalone(aOpenInfo);
                    }
                }
            }
            catch (Exception ex)
            {
                // The whole method shares one try, so an exception while opening one product stops
                // the loop. It is only logged, and any products after it are not opened.
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("StartupAppManager.StartBaseApp", ex);
            }
        }
        internal static bool GetStartupState()
        {
            try
            {
                // The shortcut name is the fixed prefix, then the simple user's FullName, then
                // .lnk, so each user name maps to its own file in the current Windows user's
                // Startup folder. Any error while building the path is logged and reported as
                // false.
                string startup = Environment.GetFolderPath(Environment.SpecialFolder.Startup);
                return System.IO.File.Exists(startup + @"\" + "竞价助手" + Privonex.Platform.Client.Manager.SettingManager.GetSimpleUser().FullName + ".lnk");
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("StartupAppManager.GetStartupState", ex);
            }
            return false;
        }
        /// <summary>
        /// 子程序要求随外壳启动（或取消）：产品记入（或移出）启动产品列表
        /// </summary>
        internal static void AddBroadcastStartUp(int aProduct, bool aAdd)
        {
            // A missing list starts as empty. Remove drops the first occurrence and Add appends it
            // again, so adding a product that is already listed does not create a duplicate.
            var list = SettingManager.LoadStartupAppSetting() ?? new List<int>();
            list.Remove(aProduct);
            if (aAdd) list.Add(aProduct);
            SettingManager.SaveStartupAppSetting(list);
        }
        /// <summary>
        /// 产品是否在启动产品列表中
        /// </summary>
        internal static bool IsTryOpenBroadcastStartUp(int aProduct)
        {
            // A null list means no product is registered, so the result is false rather than an
            // exception.
            var list = SettingManager.LoadStartupAppSetting();
            return list != null && list.Contains(aProduct);
        }
        internal static void SetStartupState(bool state)
        {
            try
            {
                // The path here must match the one checked in GetStartupState, or the reported
                // state will not follow what was set.
                if (state)
                {
                    string fileName = Environment.GetFolderPath(Environment.SpecialFolder.Startup) + @"\" + "竞价助手" + Privonex.Platform.Client.Manager.SettingManager.GetSimpleUser().FullName + ".lnk";
                    // The shortcut targets the launcher executable with the /Start argument and
                    // runs from the current app base directory.
                    var shortCut = new ShortCutHelper()
                    {
                        Path = Privonex.Platform.Client.Common.Config.PathConfig.ParentDomain.LauncherExePath,
                        WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory,
                        Arguments = "/Start",
                        Description = "竞价助手",
                    };
                    shortCut.Save(fileName);
                }
                else
                {
                    string fileName = Environment.GetFolderPath(Environment.SpecialFolder.Startup) + @"\" + "竞价助手" + Privonex.Platform.Client.Manager.SettingManager.GetSimpleUser().FullName + ".lnk";
                    // The existence check makes turning off an absent shortcut a no-op instead of
                    // an error path.
                    if (System.IO.File.Exists(fileName))
                    {
                        System.IO.File.Delete(fileName);
                    }
                }
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("StartupAppManager.SetStartupState", ex);
            }
        }
        /// <summary>
        /// AccID and AccName stay unset when no accounts are loaded or the product is not one of
        /// the four switch cases. Otherwise List.Find takes the first account whose Plat equals the
        /// app's Platform, or none. Errors are logged, and the caller still opens the app without
        /// account details.
        /// </summary>
        private static void AssembalOpenAccountInfo(MAppInfo aAppInfo, ref MOpenApp aOpenInfo)
        {
            try
            {
                if (RuntimeManager.CurrrentAccountList == null || RuntimeManager.CurrrentAccountList.Count == 0)
                {
                    return;
                }
                switch (aOpenInfo.Product)
                {
                    case EProduct.InBaidu:
                    case EProduct.InVelsalix:
                    case EProduct.InSogou:
                    case EProduct.InQH360:
                        {
                            var account = RuntimeManager.CurrrentAccountList.Find(c => c.Plat == aAppInfo.Platform);
                            if (account != null)
                            {
                                aOpenInfo.AccID = account.Aid;
                                aOpenInfo.AccName = account.AName;
                            }
                        }
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("StartupAppManager.AssembalOpenAccountInfo", ex);
            }
        }
    }
}
