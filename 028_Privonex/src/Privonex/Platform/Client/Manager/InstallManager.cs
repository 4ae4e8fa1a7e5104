/*
 * Queues per-product download and install jobs, runs them in the background, and reports whether
 * each product's installed executable is behind the online version. ToInstall and ToUpdate put one
 * entry per product in InstallList and a task in InstallTaskQue. The thread started by Init takes
 * each task, waits for one of three semaphore slots and hands InstallApp to the pool. InstallApp
 * reads the online config through ServiceManager, runs BDownloadApp, fires the entry's callbacks
 * unless the entry was cancelled, and in its finally removes the entry and frees the slot.
 * CheckNeedUpgrade and CheckInstallStatus compare the executable's file version with the online vc
 * and cache the result in mVersionInfo.
 */
using Privonex.MainSDK;
using Privonex.MainSDK.V2;
using Privonex.MainSDK.V2.MyEnums;
using Privonex.MainSDK.V2.MyModels.Soft;
using Privonex.Platform.Client.Common.Config;
using Privonex.Platform.Domain.Models.Version;
using Privonex.Platform.Client.Bll.Download;
using Privonex.Platform.Domain.Common;
using Privonex.Platform.Domain.Enums;
using Privonex.Platform.Domain.Models;
using Privonex.Platform.Domain.Models.Install;
using Pro.Common.Tools;
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Jw.Common;

namespace Privonex.Platform.Client.Manager
{
    public class InstallManager
    {
        /// <summary>
        /// Set by Init after the consumer thread starts, so later calls start no second thread.
        /// </summary>
        private static bool mIsInit = false;
        /// <summary>
        /// Tasks wait here until the ExecuteTask thread takes them, so tasks added before Init stay
        /// queued until Init is called.
        /// </summary>
        private static BlockingCollection<MInstallTaskModel> InstallTaskQue = new BlockingCollection<MInstallTaskModel>();
        /// <summary>
        /// Holds one entry per product from the moment a request is accepted until its task ends in
        /// InstallApp's finally. The entry's presence is what IsInstalling reports, and it keeps
        /// ToUpdate and uncancelled ToInstall calls from queuing another task.
        /// </summary>
        private static ConcurrentDictionaryHelper<EProduct, MInstall> InstallList = new ConcurrentDictionaryHelper<EProduct, MInstall>();
        /// <summary>
        /// Has three slots, so at most three InstallApp runs are in progress at once. ExecuteTask
        /// takes a slot before dispatching a task, and InstallApp's finally gives it back.
        /// </summary>
        private static Semaphore mInstallSemaphore = new Semaphore(3, 3);

        /// <summary>
        /// Per-product cache of the last version check: the installed version, the online config
        /// and the time it was taken. CheckNeedUpgrade relies on it until it is BSystem.HOUR
        /// milliseconds old, and InstallApp refreshes it after an install.
        /// </summary>
        private static ConcurrentDictionaryHelper<EProduct, MVersionInfo> mVersionInfo = new ConcurrentDictionaryHelper<EProduct, MVersionInfo>();

        #region Function

        /// <summary>
        /// Runs forever on the thread started by Init. Take blocks while the queue is empty, and
        /// WaitOne blocks while three installs are running, so a fourth task stays out of the pool
        /// until one finishes. Errors are logged and the loop moves on to the next task.
        /// </summary>
        private static void ExecuteTask()
        {
            while (true)
            {
                try
                {
                    var _TaskModel = InstallTaskQue.Take();
                    mInstallSemaphore.WaitOne();
                    ThreadWorkHelper.Pool(() =>
                    {
                        InstallApp(_TaskModel);
                    }, "ExecuteTask");
                }
                catch (Exception ex)
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("ExecuteTask", ex);
                }
            }
        }
        /// <summary>
        /// Performs one queued task. ExecuteTask ignores the return value, so callers learn the
        /// outcome only through the entry's callbacks.
        /// </summary>
        private static EInstallResult InstallApp(MInstallTaskModel aTask)
        {
            EInstallResult _WorkState = EInstallResult.Fail;
            // Read once at the start. The finally compares the current entry with this reference
            // to tell whether a newer request has replaced it.
            MInstall _CurrentInfo = InstallList.Get(aTask.Product);
            try
            {
                #region
                var mCurrentApp = AppItemConfig.GetAppInfo(aTask.Product);
                if (mCurrentApp == null)
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("currentapp is null");
                    return EInstallResult.Fail;
                }
                // A null entry means nothing is waiting for this task, and a set Cancel means
                // ToCancel ran before the work began. Both cases end without touching the disk.
                if (_CurrentInfo == null || _CurrentInfo.Cancel)
                {
                    return EInstallResult.Cancel;
                }
                var mInstallFolder = GetInstallFolder(aTask.Product);
                if (aTask.WithClean)
                {
                    // Install tasks set WithClean, so an install starts from an empty folder,
                    // while an update download keeps the existing files.
                    FileHelper.DeleteDirectory(mInstallFolder);
                }
                if (!Directory.Exists(mInstallFolder))
                {
                    Directory.CreateDirectory(mInstallFolder);
                }
                //获取软件相关信息
                var _ConfigResult = ServiceManager.Config(mCurrentApp.ProductID);
                // The task ends here with Fail and no download, and the finally still removes the
                // entry.
                if (_ConfigResult.status != ResutStatus.Success || _ConfigResult.body == null)
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("获取软件配置失败," + ServiceManager.GetErrorJson(_ConfigResult));
                    return EInstallResult.Fail;
                }
                //继续下载
                if (_CurrentInfo.Cancel)
                {
                    // The config request may take time, so a ToCancel made during it stops the
                    // task here, before the download starts.
                    return EInstallResult.Cancel;
                }
                var DownLoadApp = new BDownloadApp(aTask.Product, _ConfigResult.body);
                // WithInstll tells the downloader whether to install after downloading. Only a
                // true result counts as Success; otherwise the result stays Fail.
                if (DownLoadApp.ToDownload(aTask.WithInstll))
                {
                    if (aTask.WithInstll)//安装
                    {
                        // The version is read from the executable now on disk. If none is
                        // available, for example because the file is missing or has no version
                        // resource, the online vc is recorded instead. Caching it with the current
                        // time lets CheckNeedUpgrade skip its online query for the next
                        // BSystem.HOUR milliseconds.
                        var _InstallVersion = GetInstallVersion(aTask.Product);
                        if (string.IsNullOrEmpty(_InstallVersion))
                        {
                            _InstallVersion = _ConfigResult.body.vc;
                        }
                        var _MVersionInfo = new MVersionInfo()
                        {
                            CheckTime = DateTime.Now,
                            CurrentVersion = _InstallVersion,
                            OnlineConfig = _ConfigResult.body
                        };
                        mVersionInfo.Set(aTask.Product, _MVersionInfo);
                    }
                    _WorkState = EInstallResult.Success;
                }
                // The Cancel flag is checked again because ToCancel may have set it during the
                // download. ToCancel has already fired the Cancel callback then, so skipping it
                // here avoids a second notice.
                if (_CurrentInfo != null)
                {
                    if (!_CurrentInfo.Cancel)
                    {
                        _CurrentInfo.ExecuteCallBack(aTask.Product, _WorkState);
                    }
                }
                #endregion
                return _WorkState;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("InstallApp", ex);
                return EInstallResult.Fail;
            }
            finally
            {
                // Removing the entry here, even after a failure or cancel, clears IsInstalling and
                // lets the next ToInstall or ToUpdate for this product queue a new task. An entry
                // that a newer request has put in place of a cancelled one is kept, and its task
                // starts now that this one has ended.
                var _Latest = InstallList.Get(aTask.Product);
                // Example: ToCancel flags entry A, then ToInstall stores entry B and queues
                // nothing. When A's task ends, Get returns B rather than A, so B is kept and a
                // clean install task is queued for it.
                if (ReferenceEquals(_Latest, _CurrentInfo))
                {
                    InstallList.Remove(aTask.Product);
                }
                else if (_Latest != null)
                {
                    InstallTaskQue.Add(new MInstallTaskModel() { Product = aTask.Product, WithClean = true, WithInstll = true });
                }
                // Runs even on early returns and exceptions, so the slot taken in ExecuteTask is
                // given back.
                mInstallSemaphore.Release();
            }
        }


        #endregion

        #region Public

        /// <summary>
        /// Must run before any queued task is processed. Repeated calls return true without
        /// starting a second thread. The thread is a background thread, so it does not keep the
        /// process alive.
        /// </summary>
        public static bool Init()
        {
            try
            {
                if (mIsInit)
                {
                    return mIsInit;
                }
                new Thread(new ThreadStart(ExecuteTask))
                {
                    IsBackground = true
                }.Start();
                mIsInit = true;
                return mIsInit;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("Init", ex);
                return false;
            }
        }

        /// <summary>
        /// Requests a clean download and install. The callback receives the product and the task's
        /// result when the task finishes, or Cancel when ToCancel runs.
        /// </summary>
        public static void ToInstall(EProduct aProduct, Action<EProduct, EInstallResult> aComplateCallback)
        {
            var mAppInfo = AppItemConfig.GetAppInfo(aProduct);
            if (mAppInfo == null)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("无此产品");
                return;
            }
            // While a task for this product is pending or running and not cancelled, another
            // request only adds its callback and no second task is queued.
            var _Install = InstallList.Get(aProduct);
            if (_Install != null && !_Install.Cancel)
            {
                if (aComplateCallback != null)
                {
                    _Install.ComplateEvent += aComplateCallback;
                }
                return;
            }
            // A cancelled entry's task is still pending or running; it hands over to the new entry
            // when it ends, so one task runs per product.
            bool _TaskPending = _Install != null;
            _Install = new MInstall() { Product = aProduct };
            if (aComplateCallback != null)
            {
                _Install.ComplateEvent += aComplateCallback;
            }

            InstallList.Set(aProduct, _Install);
            if (_TaskPending)
            {
                return;
            }
            #region 安装

            InstallTaskQue.Add(new MInstallTaskModel()
            {
                Product = aProduct,
                WithClean = true,
                WithInstll = true
            });
            #endregion
        }

        /// <summary>
        /// Queues a download with no install and no folder cleanup. Any existing entry, even a
        /// cancelled one, makes this return, and the new entry carries no callback.
        /// </summary>
        public static void ToUpdate(EProduct aProduct)
        {
            var mAppInfo = AppItemConfig.GetAppInfo(aProduct);
            if (mAppInfo == null)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("无此产品");
                return;
            }
            var _Install = InstallList.Get(aProduct);
            if (_Install != null)
            {
                return;
            }
            _Install = new MInstall() { Product = aProduct };
            InstallList.Set(aProduct, _Install);

            #region 下载

            InstallTaskQue.Add(new MInstallTaskModel()
            {
                Product = aProduct,
                WithClean = false,
                WithInstll = false
            });
            #endregion
        }

        /// <summary>
        /// Only flags the entry and fires Cancel at once. A task that has not yet reached the
        /// download stops at its next check, while a task already downloading runs to its end but
        /// skips its callbacks. Unknown products and products without an entry are ignored.
        /// </summary>
        public static void ToCancel(EProduct aProduct)
        {
            try
            {
                var mAppInfo = AppItemConfig.GetAppInfo(aProduct);
                if (mAppInfo == null)
                {
                    return;
                }
                var _Install = InstallList.Get(aProduct);
                if (_Install != null)
                {
                    _Install.Cancel = true;
                    _Install.ExecuteCallBack(aProduct, EInstallResult.Cancel);
                }
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("ToCancel", ex);
            }
        }

        /// <summary>
        /// True from the request until the task ends. This holds for updates as well as installs,
        /// and also for a cancelled entry whose task has not yet finished.
        /// </summary>
        public static bool IsInstalling(EProduct aProduct)
        {
            return InstallList.ContainsKey(aProduct);
        }

        /// <summary>
        /// 获取产品安装路径
        /// </summary>
        /// <param name="aProduct"></param>
        /// <returns></returns>
        public static string GetInstallPath(EProduct aProduct)
        {
            try
            {
                var mAppInfo = AppItemConfig.GetAppInfo(aProduct);
                if (mAppInfo == null)
                {
                    return string.Empty;
                }
                // Joins AppPath, the product's FolderName and its ExeName. An unknown product
                // gives an empty string, for which File.Exists returns false, so callers treat the
                // product as not installed.
                return Path.Combine(PathConfig.ParentDomain.AppPath, mAppInfo.FolderName, mAppInfo.ExeName);
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("GetInstallPath", ex);
                return "";
            }
        }


        /// <summary>
        /// 获取已经安装的版本
        /// </summary>
        /// <param name="aProduct"></param>
        /// <returns></returns>
        public static string GetInstallVersion(EProduct aProduct)
        {
            try
            {
                var mPath = GetInstallPath(aProduct);
                if (!File.Exists(mPath))
                {
                    return string.Empty;
                }
                // FileVersion can be null when the file has no version resource; InstallApp then
                // falls back to the online vc.
                return FileVersionInfo.GetVersionInfo(mPath).FileVersion;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("GetInstallVersion", ex);
                return string.Empty;
            }
        }

        /// <summary>
        /// 获取产品安装目录
        /// </summary>
        /// <param name="aProduct"></param>
        /// <returns></returns>
        public static string GetInstallFolder(EProduct aProduct)
        {
            try
            {
                var mAppInfo = AppItemConfig.GetAppInfo(aProduct);
                if (mAppInfo == null)
                {
                    return string.Empty;
                }
                // This is the folder InstallApp creates and, for installs, deletes first, and it
                // is the parent of GetInstallPath's file.
                return Path.Combine(PathConfig.ParentDomain.AppPath, mAppInfo.FolderName);
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("GetInstallFolder", ex);
                return "";
            }
        }

        /// <summary>
        /// 检测是否是需要升级
        /// </summary>
        /// <param name="aProduct"></param>
        /// <param name="aInstallPath"></param>
        /// <returns></returns>
        public static bool CheckNeedUpgrade(EProduct aProduct, string aInstallPath = "")
        {
            try
            {
                // CheckInstallStatus passes the path it has already checked, and other callers may
                // omit it. The cache below is keyed by product, not by path, so a different path
                // still gets the cached answer while the cache is fresh.
                if (string.IsNullOrEmpty(aInstallPath))
                {
                    aInstallPath = GetInstallPath(aProduct);
                }
                if (!File.Exists(aInstallPath))
                {
                    // A missing executable counts as needing an upgrade.
                    return true;
                }
                bool mResult = false;
                MVersionInfo _MVersionInfo = mVersionInfo.Get(aProduct);
                // The online config is queried only when no check is cached or the cached one is
                // at least BSystem.HOUR milliseconds old.
                if (_MVersionInfo == null || DateTime.Now.Subtract(_MVersionInfo.CheckTime).TotalMilliseconds >= BSystem.HOUR)
                {
                    #region
                    var _LastVersionStr = FileVersionInfo.GetVersionInfo(aInstallPath).FileVersion;
                    var _Result = ServiceManager.Config(AppItemConfig.GetAppInfo(aProduct).ProductID);
                    // If the query fails, the cache stays as it was, mResult stays false, and the
                    // next call queries again.
                    if (_Result.status == ResutStatus.Success && _Result.body != null)
                    {
                        _MVersionInfo = new MVersionInfo()
                        {
                            CheckTime = DateTime.Now,
                            CurrentVersion = _LastVersionStr,
                            OnlineConfig = _Result.body
                        };
                        mVersionInfo.Set(aProduct, _MVersionInfo);

                        // A false result from CompareVersion marks the installed version as
                        // outdated. It also queues a background download through ToUpdate, which
                        // does nothing if the product already has an entry.
                        if (!VersionHelper.CompareVersion(_LastVersionStr, _Result.body.vc))
                        {
                            mResult = true;
                            ToUpdate(aProduct);
                        }
                    }
                    #endregion
                }
                else
                {
                    #region
                    // While the cache is fresh, the answer comes only from the cached versions,
                    // and no download is queued here.
                    if (!VersionHelper.CompareVersion(_MVersionInfo.CurrentVersion, _MVersionInfo.OnlineConfig.vc))
                    {
                        mResult = true;
                    }
                    #endregion
                }
                return mResult;
            }
            catch (Exception ex)
            {
                // Any exception reports that no upgrade is needed.
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("CheckNeedUpgrade", ex);
                return false;
            }
        }
        /// <summary>
        /// Maps the executable's presence and version check to a status: NONE when the file is
        /// missing, Update when CheckNeedUpgrade says so, Installed otherwise, and Error on
        /// exceptions. A call may queue an update download as a side effect of CheckNeedUpgrade.
        /// </summary>
        public static EInstallStatus CheckInstallStatus(EProduct aProduct)
        {
            try
            {
                var mPath = GetInstallPath(aProduct);
                if (!File.Exists(mPath))
                {
                    return EInstallStatus.NONE;
                }
                if (CheckNeedUpgrade(aProduct, mPath))
                {
                    return EInstallStatus.Update;
                }
                return EInstallStatus.Installed;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("CheckBrowserStatus", ex);
                return EInstallStatus.Error;
            }
        }

        #endregion
    }
}
