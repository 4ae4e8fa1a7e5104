using System;
using System.Collections.Concurrent;
using System.IO;
using System.Threading;
using Privonex.IPC.Core;
using Privonex.Platform.Client.Manager.App;
using Privonex.Platform.Domain.Common;
using Privonex.MainSDK.V2;
using Privonex.MainSDK.V2.MyModels.Mobj;
using Privonex.MainSDK.V2.MyModels.Soft;
using Pro.Custom.HttpRequest;
using Pro.Custom.HttpRequest.Enum;
using Pro.Common.Tools;
using Jw.Common;

namespace Privonex.Platform.Client.Bll.Download
{
    public class BDownloadApp
    {
        /// <summary>
        /// Keyed by product and shared by every instance, so separate BDownloadApp objects for the
        /// same product queue on one semaphore. With a count of (1, 1) it acts as a mutex. Entries
        /// are only added, never removed.
        /// </summary>
        private static readonly ConcurrentDictionary<EProduct, SemaphoreSlim> _locks =
            new ConcurrentDictionary<EProduct, SemaphoreSlim>();

        // 临时下载位置 
        private string _mTemPackageFilePath;
        private string _mPackageFilePath;
        private FileStream _mFileStream;
        private Soft_Config _mSoftConfig;
        private ResAppInfo _MResAppInfo;
        private EProduct _mProduct;

        #region 公共方法
        /// <summary>
        /// 下载
        /// </summary>
        public BDownloadApp(EProduct aProduct, Soft_Config aConfig)
        {
            _mTemPackageFilePath = string.Empty;
            _mPackageFilePath = string.Empty;

            _mProduct = aProduct;
            _mSoftConfig = aConfig;
            _MResAppInfo = ProductInfoService.GetProductInfo(aProduct);

            // 并发字典 
            lock (_locks)
            {
                // The lock makes the check and the add one step. Without it, two constructors
                // could each store a new semaphore, and a thread already waiting on the first one
                // would stop sharing it with later callers.
                if (!_locks.ContainsKey(aProduct))
                {
                    _locks[aProduct] = new SemaphoreSlim(1, 1);
                }
            }
        }

        /// <summary>
        /// 执行下载、安装V2.0 
        /// </summary>
        public bool ToDownload(bool aWithInstall)
        {
            if (_MResAppInfo == null)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("产品信息不存在！");
                return false;
            }

            // 获取信号量 
            SemaphoreSlim semaphore;
            // The constructor always adds this key, so a null here means the dictionary entry is
            // missing.
            _locks.TryGetValue(_mProduct, out semaphore);
            if (semaphore == null)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("获取产品信息失败！");
                return false;
            }

            try
            {
                //  等待信号量 
                semaphore.Wait();
                //  1. 校验版本是否已下载且安装 
                var v = AppInstallManager.GetInstallVersion(_mProduct);
                // An empty version string means the product is not installed, so the download path
                // continues.
                if (!string.IsNullOrEmpty(v) && VersionHelper.CompareVersion(v, _mSoftConfig.vc))
                {
                    return true;
                }
                //  2. 检查缓存文件是否已下载 
                var installPackageFolder = AppInstallManager.GetInstallPackageFolder(_mProduct);
                // The temp file name is the current time in yyyyMMddHHmmss form inside the package
                // folder. It stays distinct from the versioned final path until it is verified and
                // renamed.
                _mTemPackageFilePath = Path.Combine(installPackageFolder, DateTime.Now.ToString("yyyyMMddHHmmss"));
                _mPackageFilePath = AppInstallManager.GetInstallPackagePath(_mProduct, _mSoftConfig.vc);
                // A package already cached for this exact version skips the network entirely.
                if (File.Exists(_mPackageFilePath))
                {
                    //  安装下载文件包 
                    return aWithInstall ? AppInstallManager.InstallPackage(_mProduct, _mSoftConfig) : true;
                }
                else
                {
                    // 3. 删除上一个版本文件文件 
                    FileHelper.DeleteDirectory(installPackageFolder);

                    //  创建程序包目录 
                    if (!Directory.Exists(installPackageFolder))
                    {
                        // The folder was just deleted along with any older packages and leftover
                        // temp or _Bak files, so it has to be created again before the temp file
                        // can be opened in it.
                        Directory.CreateDirectory(installPackageFolder);
                    }

                    //  4. 下载应用程序压缩包 
                    RequestParament param = new RequestParament(_mSoftConfig.uup, RequestMethod.GET)
                    {
                        TimeOut = 10 * 60 * 1000
                    };

                    //  回调 
                    var _Result = HttpRequestBase.HttpWebRequestFile(param, eve =>
                    {
                        // Exceptions in the callback are only logged. Whether the download
                        // succeeded is decided afterwards from _Result.State and the MD5 check.
                        try
                        {
                            switch (eve.State)
                            {
                                case ERequestState.Ready:
                                    // FileMode.Create truncates any file that already exists at
                                    // the temp path.
                                    _mFileStream = new FileStream(_mTemPackageFilePath, FileMode.Create);//创建文件
                                    break;
                                case ERequestState.Success:
                                    if (_mFileStream != null)
                                    {
                                        _mFileStream.Close();
                                        _mFileStream.Dispose();
                                    }
                                    break;
                                // Each chunk writes eve.Offset bytes, starting at index 0 of
                                // eve.CurData.
                                case ERequestState.Active:
                                    if (_mFileStream != null)
                                        _mFileStream.Write(eve.CurData, 0, eve.Offset);//写入文件
                                    break;
                                // Failure, cancel and any unknown state close the stream and
                                // rename the partial file to the temp name plus "_Bak". The
                                // overwrite flag is true, so a stale backup does not block the
                                // rename.
                                case ERequestState.Failure:
                                case ERequestState.Cancel:
                                default:
                                    if (_mFileStream != null)
                                    {
                                        _mFileStream.Close();
                                        _mFileStream.Dispose();
                                    }
                                    //  下载失败时，重命名临时文件 
                                    FileHelper.RenameFile(_mTemPackageFilePath, _mTemPackageFilePath + "_Bak", true);
                                    break;
                            }
                        }
                        catch (Exception ex)
                        {
                            Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("下载应用程序异常！", ex);
                        }
                    });

                    // 下载的程序包与配置给出的 MD5（ufpmd5）不符时按下载失败处理
                    if (_Result.State == EWebStatus.Success && Privonex.MainSDK.V2.Internal.SdkUtils.FileMatchesMd5(_mTemPackageFilePath, _mSoftConfig.ufpmd5))
                    {
                        Thread.Sleep(200);
                        // The rename overwrites any existing package at the final path. Its result
                        // is checked through File.Exists below rather than a return value.
                        FileHelper.RenameFile(_mTemPackageFilePath, _mPackageFilePath, true, 3);
                        // If the package did not land at its final path but the installed program
                        // file already exists, the run still counts as a success.
                        if (!File.Exists(_mPackageFilePath))
                        {
                            //  检查应用程序是否已安装 
                            if (File.Exists(AppInstallManager.GetInstallPath(_mProduct)))
                            {
                                return true;
                            }

                            Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("下载应用程序失败：移动临时程序包失败！");
                            return false;
                        }

                        //  安装下载文件包 
                        return aWithInstall ? AppInstallManager.InstallPackage(_mProduct,_mSoftConfig) : true;
                    }
                    else
                    {
                        // This branch covers an HTTP failure, a cancellation and an MD5 mismatch.
                        // Only the cancel flag on the request changes which message is logged.
                        if (param.IsCancle)
                        {
                            Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("下载应用程序被取消！");
                        }
                        else
                        {
                            Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("下载应用程序异常！");
                        }
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions here include ones from the version check, folder operations or
                // installation. They are logged and turned into false, while finally still
                // releases the semaphore.
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("下载应用程序异常：", ex);
                return false;
            }
            finally
            {
                // 释放信号量 
                semaphore.Release();
            }
        }

        #endregion 
    }
}
