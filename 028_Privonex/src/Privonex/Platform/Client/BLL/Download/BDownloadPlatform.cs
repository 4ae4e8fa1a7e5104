using System;
using System.IO;
using System.Threading;
using Privonex.MainSDK.V2.MyModels.Soft;
using Pro.Common;
using Pro.Custom.HttpRequest;
using Pro.Custom.HttpRequest.Enum;
using Privonex.Platform.Client.Common.Config;
using Privonex.Platform.Domain.Common;
using Pro.Common.FileHelper;
using Control = System.Windows.Forms.Control;
using Privonex.Platform.Client.Common;

namespace Privonex.Platform.Client.Bll.Download
{
    public class BDownloadPlatform
    {
        private Mutex _mutItem;
        private string _filePath;
        /// <summary>
        /// Opened on Ready, written on Active, and closed on Success or any other state.
        /// </summary>
        private FileStream _fileStream;
        private Soft_Config _config;

        public BDownloadPlatform(Soft_Config aConfig)
        {
            _filePath = string.Empty;
            _config = aConfig;
        }

        /// <summary>
        /// 开始下载
        /// </summary>
        /// <returns></returns>
        public bool ToDownload()
        {
            string mutName = string.Format("PlatformMutExistUpdate");
            // With initiallyOwned true, ret is true only when this call created the mutex; false
            // means another holder already has it.
            _mutItem = new Mutex(true, mutName, out var ret);
            if (!ret)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("其它进程正在下载,请等待");
                // The mutex is not owned here, so it is closed without ReleaseMutex.
                _mutItem.Close();
                _mutItem = null;
                return false;
            }

            try
            {
                Pro.Custom.HttpRequest.RequestParament paramenter = new RequestParament(_config.uup, RequestMethod.GET);
                // 600000 ms is a ten-minute timeout for the whole package download.
                paramenter.TimeOut = 600000;
                // The response body goes to disk through RequestHandler; the returned result only
                // reports the final state.
                RequestResult requestHandlerEvent = HttpRequestBase.HttpWebRequestFile(paramenter, RequestHandler);
                if (requestHandlerEvent.State == EWebStatus.Success)
                {
                    string sOldFolder = null;
                    // The current folder name is read before the ini is overwritten, so the old
                    // install can be removed after extraction.
                    var FileSetting = new IniFileHelper(PathConfig.ParentDomain.LauncherSettingPath);
                    if (FileSetting != null)
                    {
                        //获取目标文件夹名称  
                        string sName = FileSetting.ReadString(iniBase.iniDoamin, iniBase.iniFolder, string.Empty);
                        //老的文件夹不为空则记录,解压成功后删除
                        if (!string.IsNullOrEmpty(sName))
                        {
                            string sFolder = Path.Combine(PathConfig.ParentDomain.ParentDomainPath, sName);
                            if (Directory.Exists(sFolder))
                            {
                                //记录老文件
                                sOldFolder = sFolder;
                            }
                        }
                    }
                    // Extraction is skipped when no file was written or its MD5 differs from
                    // _config.ufpmd5, as with a truncated download.
                    if (string.IsNullOrEmpty(_filePath) || !File.Exists(_filePath)
                        || !Privonex.MainSDK.V2.Internal.SdkUtils.FileMatchesMd5(_filePath, _config.ufpmd5))
                    {
                        Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("压缩包不存在或与MD5不符,不进解压");
                        return false;
                    }
                    bool BRet = false;
                    string _sSavePath = PathConfig.ParentDomain.ParentDomainPath;
                    try
                    {
                        //文件根目录
                        if (!Directory.Exists(_sSavePath))
                            Directory.CreateDirectory(_sSavePath);
                        // Files are extracted directly into ParentDomainPath, with the third
                        // argument passed as an empty string.
                        BRet = MyCompression.UnMakeZipFile(_filePath, _sSavePath, "");

                        if (!BRet)
                        {
                            BRet = false;
                            Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("解压压缩文件");
                            return false;
                        }
                    }
                    catch (Exception ex)
                    {
                        Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("解压压缩文件", ex);
                        return false;
                    }
                    finally
                    {
                        //解压不成功,重命名文件
                        if (!BRet)
                        {
                            FileHelper.RenameFile(_filePath, _filePath + ".Error", true, 3);
                            Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(string.Format("解压压缩文件不成功,压缩文件:{0},\n解压路径:{1}", _filePath, _sSavePath));
                        }
                    }

                    if (BRet && FileSetting != null)
                    {
                        //文件记录
                        FileSetting.WriteString(iniBase.iniDoamin, udtVersions.Version, _config.vc);
                        // The new folder name comes from Global.GetSV(). The old folder is deleted
                        // only if its name differs from this value, so reinstalling into the same
                        // folder keeps it.
                        FileSetting.WriteString(iniBase.iniDoamin, iniBase.iniFolder, Global.GetSV().ToString());//文件夹
                        FileSetting.ReadBool(iniBase.iniDoamin, iniBase.iniIsFrist, true);
                        //删除老文件
                        if (!string.IsNullOrEmpty(sOldFolder) && !string.Equals(Path.GetFileName(sOldFolder), Global.GetSV().ToString(), StringComparison.OrdinalIgnoreCase))
                            ThreadWorkHelper.Pool(() => FileHelper.DeleteDirectory(sOldFolder, false, null), "老文件删除间步处理");
                    }
                    return true;
                }
                else
                {
                    // IsCancle tells a cancelled download apart from a failed one in the log.
                    if (paramenter.IsCancle)
                        Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("下载平台客户端被取消");
                    else
                        Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("下载平台客户端失败");
                    return false;
                }
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("网络异常,下载平台客户端失败", ex);
                return false;
            }
            finally
            {
                // Runs on every path after the mutex was acquired, including the early returns for
                // a failed MD5 check or extraction.
                _mutItem.ReleaseMutex();
                _mutItem.Close();
                _mutItem = null;
            }
        }

        /// <summary>
        /// 处理接受流事儿
        /// </summary>
        /// <param name="requestHandlerEvent"></param>
        private void RequestHandler(RequestHandlerEvent requestHandlerEvent)
        {
            try
            {
                switch (requestHandlerEvent.State)
                {
                    case ERequestState.Ready:
                        // Ready creates the Packages directory if needed. FileMode.Create then
                        // overwrites any earlier PlatformPackages.zip.
                        string destDirPath = Path.Combine(PathConfig.ParentDomain.InstallPackagePath, "Packages");
                        if (!Directory.Exists(destDirPath))
                        {
                            Directory.CreateDirectory(destDirPath);
                        }
                        _filePath = Path.Combine(destDirPath, "PlatformPackages.zip");
                        _fileStream = new FileStream(_filePath, FileMode.Create);
                        break;
                    case ERequestState.Success:
                        if (_fileStream != null)
                        {
                            _fileStream.Close();
                            _fileStream.Dispose();
                        }
                        break;
                    case ERequestState.Active:
                        if (_fileStream != null)
                        {
                            // Offset is used as the byte count of this chunk in CurData, starting
                            // at index 0.
                            _fileStream.Write(requestHandlerEvent.CurData, 0, requestHandlerEvent.Offset);
                        }
                        break;
                    default:
                        if (_fileStream != null)
                        {
                            _fileStream.Close();
                            _fileStream.Dispose();
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged and not rethrown; a write that fails here leaves a partial
                // file for the MD5 check to reject.
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("处理下载接收信息异常", ex);
            }
        }
    }
}
