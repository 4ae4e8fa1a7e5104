/*
 * Downloads files over HTTP to local paths, writing the response body to disk in fixed-size chunks
 * and checking a task command for cancellation between chunks. Download first asks the report
 * service for the download address of a report id. It saves the gzip stream to aZipName, then
 * unpacks it to aSavePath. GetFileFromUrl and DownloadFile fetch a given URL directly, and
 * GetFileFromUrl uses the static isCall404 flag to allow one repeat download when the saved file's
 * type is not recognized. Errors are caught, logged and returned as a Fail status, false or null
 * rather than rethrown.
 */
using MyEnum = Privonex.sogouapi.MyEnum;
using AppLogging;
using Privonex.sogouapi;
using Privonex.sogouapi.Api;
using Privonex.sogouapi.Common;
using Privonex.sogouapi.Model;
using Pro.Common;
using Pro.Custom.HttpRequest;
using System;
using System.IO;
using System.Net;

namespace Privonex.AccountWarning.Client.BLL.Sogou
{
    /// <summary>
    /// 搜狗下载文件帮助类
    /// </summary>
    public class SogouDownloadFileHelper
    {
        //是否已重新下载过一次
        private static bool isCall404;

        #region 文件下载
        /// <summary>
        /// 下载文件
        /// </summary>
        /// <param name="aCommand">任务命令</param>
        /// <param name="aApiHeader">接口头信息</param>
        /// <param name="aFileId">文档ID</param>
        /// <param name="aSavePath">文件保存路径</param>
        /// <param name="aZipName">压缩包名称</param>
        /// <param name="aTitle">标题</param>
        /// <param name="aCallBack">回调</param>
        /// <returns>返回ApiResult对象</returns>
        public static ApiResult<object> Download(Privonex.AccountWarning.Domain.Common.TaskCommand aCommand, ApiHeader aApiHeader, string aFileId, string aSavePath, string aZipName, string aTitle = "", Action<string, long> aCallBack = null)
        {
            //返回对象
            var i_ApiResult = new ApiResult<object>();

            //取得文件大小
            long lastLength = 0;

            // Running count of bytes written so far, copied into l_Zip[0] after each chunk;
            // l_Zip[1] holds the response ContentLength, which is -1 when the server sends none.
            long l = 0;

            //压缩文件大小位置
            long[] l_Zip = new long[2];
            // Declared outside the try so that the unpacking-failure path and the catch can call
            // Abort on it.
            HttpWebRequest req = null;

            try
            {
                // An already cancelled command ends the call before any network request, with
                // status CANCEL; a null command never counts as cancelled.
                if (aCommand?.IsCancel == true)
                {
                    i_ApiResult.status = MyEnum.ResultStatus.CANCEL;
                    return i_ApiResult;
                }

                // The service is built from the caller's header, and getReportPath turns the
                // report id in aFileId into the address read from body.reportPath below.
                var l_ReportService = new ReportService(aApiHeader);

                //通过报表ID获取报表下载地址
                //返回结果：reportPath:  下载地址和位置
                var i_Result = l_ReportService.getReportPath(new reportGetReportPathReq { reportId = aFileId });

                // A non-success status ends the call with that status. A success status
                // with entries in failures ends it as Fail.
                if (i_Result.status != Privonex.sogouapi.MyEnum.ResultStatus.Success || (i_Result.failures != null && i_Result.failures.Count > 0))
                {
                    i_ApiResult.status = i_Result.status == Privonex.sogouapi.MyEnum.ResultStatus.Success ? MyEnum.ResultStatus.Fail : i_Result.status;
                    return i_ApiResult;
                }

                //通过Request打开文件流，并写入文件中
                req = (HttpWebRequest)WebRequest.Create(i_Result.body.reportPath);
                // No proxy is used, whatever the system settings, and GetResponse may wait up to
                // 360000 ms (six minutes).
                req.Proxy = null;
                req.Timeout = 360000;
                req.Headers.Set("Pragma", "no-cache");  //不使用缓存
                req.ContentType = "application/x-www-form-urlencoded";
                req.ServicePoint.Expect100Continue = true;
                req.ServicePoint.ConnectionLimit = int.MaxValue;
                req.KeepAlive = false;
                // HTTP 1.0 without keep-alive, so the connection is closed after this single
                // response.
                req.ProtocolVersion = HttpVersion.Version10;

                // GetResponse throws WebException for error status codes, which lands in the catch
                // below and yields Fail.
                using (HttpWebResponse res = (HttpWebResponse)req.GetResponse())
                {
                    //文件大小
                    lastLength = res.ContentLength;

                    //压缩文件大小
                    l_Zip[1] = lastLength;

                    using (Stream stream = res.GetResponseStream())
                    {
                        using (FileStream fs = new FileStream(aZipName, FileMode.Create))
                        {
                            // Copies in 512-byte chunks until Read returns 0 at end of stream, so
                            // an empty body leaves an empty file at aZipName.
                            byte[] bArr = new byte[512];
                            int size = 0;

                            size = stream.Read(bArr, 0, 512);

                            while (size > 0)
                            {
                                if (aCommand?.IsCancel == true)
                                {
                                    // Cancellation during the transfer returns null instead of an
                                    // ApiResult, and the partly written file stays at aZipName
                                    // once the using blocks dispose the streams.
                                    return null;
                                }
                                fs.Write(bArr, 0, size);

                                l += size;

                                //把已经下载数据赋给数组
                                l_Zip[0] = l;

                                size = stream.Read(bArr, 0, 512);
                            }
                        }
                    }
                    res.Close();
                }

                // The downloaded file is gzip data; UnMakeGZipFile writes its unpacked content to
                // aSavePath, and a false result is logged and returned as Fail.
                if (!MyCompression.UnMakeGZipFile(aZipName, aSavePath))
                {
                    i_ApiResult.status = MyEnum.ResultStatus.Fail;
                    if (req != null)
                    {
                        req.Abort();
                        req = null;
                    }
                    AppLog.Log.Print.Error("文件下载后解压失败！");
                    return i_ApiResult;
                }

                // Success is set only after both the download and the unpacking have succeeded.
                i_ApiResult.status = MyEnum.ResultStatus.Success;
            }
            catch (Exception ex)
            {
                // Any exception, whether from the report service, the network or file IO, becomes
                // Fail, and the request is aborted to release its connection.
                i_ApiResult.status = MyEnum.ResultStatus.Fail;
                if (req != null)
                {
                    req.Abort();
                    req = null;
                }
                AppLog.Log.Print.Error(ex);
            }

            return i_ApiResult;
        }

        /// <summary> 从URL下载文件
        /// 
        /// </summary>
        /// <param name="aCommand"></param>
        /// <param name="saveFilePath"></param>
        /// <param name="url"></param>
        /// <returns></returns>
        public static bool? GetFileFromUrl(Privonex.AccountWarning.Domain.Common.TaskCommand aCommand, string saveFilePath, string url)
        {
            // Three-state result: true when the saved file has a recognized type, false when the
            // check fails or an exception occurs, and null when the command is cancelled during
            // the transfer.
            bool? i_HasZipFile = true;
            //取得文件大小
            long lastLength = 0;

            long l = 0;

            //压缩文件大小位置
            long[] l_Zip = new long[2];
            HttpWebRequest req = null;

            try
            {
                req = (HttpWebRequest)WebRequest.Create(url);
                // Unlike the other two downloads, this one keeps the default proxy whenever
                // HttpRequestConfig.IsProxyOpen is set.
                if (!HttpRequestConfig.IsProxyOpen)
                {
                    req.Proxy = null;
                }
                req.Headers.Set("Pragma", "no-cache");  //不使用缓存
                req.ContentType = "application/x-www-form-urlencoded";

                using (HttpWebResponse res = (HttpWebResponse)req.GetResponse())
                {
                    //文件大小
                    lastLength = res.ContentLength;

                    //压缩文件大小
                    l_Zip[1] = lastLength;

                    using (Stream stream = res.GetResponseStream())
                    {
                        // FileMode.Create truncates any existing file, so the nested repeat call
                        // below overwrites the earlier download at the same path.
                        using (FileStream fs = new FileStream(saveFilePath, FileMode.Create))
                        {
                            byte[] bArr = new byte[512];
                            int size = 0;

                            size = stream.Read(bArr, 0, 512);

                            while (size > 0)
                            {
                                if (aCommand?.IsCancel == true)
                                {
                                    // A cancelled transfer returns null; the finally block below
                                    // still clears isCall404.
                                    return null;
                                }
                                fs.Write(bArr, 0, size);

                                l += size;

                                //把已经下载数据赋给数组
                                l_Zip[0] = l;

                                size = stream.Read(bArr, 0, 512);
                            }
                        }
                    }
                    res.Close();
                }

                //获取文件后缀名
                if (MyFileExtension.GetFileExtension(saveFilePath) == MyFileExtension.Type.文件类型不正确)
                {
                    // isCall404 is static, so every caller shares it, and it allows one nested
                    // repeat. Trace: the first call sees a bad type, sets the flag and calls
                    // itself. The nested call downloads again and skips recursion because the flag
                    // is set. It returns false if the type is still wrong, or true if it is now
                    // recognized.
                    if (!isCall404)
                    {
                        isCall404 = true;
                        i_HasZipFile = GetFileFromUrl(aCommand, saveFilePath, url);
                    }

                    // A nested call that returned false ends this call with false; null from a
                    // cancelled nested call falls through to the type check below.
                    if (i_HasZipFile == false)
                    {
                        return false;
                    }

                    // Re-checks the file the nested call just rewrote. When no nested call ran
                    // because the flag was already set, this is the same file, so the result is
                    // false.
                    if (MyFileExtension.GetFileExtension(saveFilePath) == MyFileExtension.Type.文件类型不正确)
                    {
                        i_HasZipFile = false;
                        return i_HasZipFile;
                    }

                    i_HasZipFile = true;
                }
            }
            catch (Exception ex)
            {

                if (req != null)
                {
                    req.Abort();
                    req = null;
                }
                // Only WebException is logged; any other exception returns false without a log
                // entry.
                if (ex is WebException)
                {
                    AppLog.Log.Print.Error("网络异常！从Url下载文件失败！", ex);
                }
                return false;
            }
            finally
            {
                // Runs on every exit, including the returns inside the try, so each nested call
                // clears the flag and the outer call clears it again.
                isCall404 = false;
            }
            return i_HasZipFile;
        }

        /// <summary>
        /// 触发进度条
        /// </summary>
        private void BtnStart_Click(Privonex.AccountWarning.Domain.Common.TaskCommand aCommand, string aText, string aAccount = "", string aDesc = "", System.Windows.Media.SolidColorBrush aColor = null)
        {
            // Wraps the text, account, description and colour in a DownloadReportDetailItemModel
            // and passes it to aCommand.ReportMessage; a null aCommand throws inside the try and
            // is only logged.
            try
            {
                Domain.Models.DownloadReportDetailItemModel l_Model = new Domain.Models.DownloadReportDetailItemModel();
                l_Model.Title = aText;
                l_Model.Content = aAccount;
                l_Model.Desc = aDesc;
                l_Model.TextColor = aColor;
                aCommand.ReportMessage(l_Model);
            }
            catch (Exception ex)
            {
                AppLog.Log.Print.Error(ex);
            }
        }

        /// <summary>
        /// 下载文件(无加密)
        /// </summary>
        /// <param name="aCommand">任务命令</param>
        /// <param name="aDownFile">下载地址</param>
        /// <param name="aSavePath">文件保存路径</param>
        /// <param name="aUseGzip">是否启用压缩</param>
        /// <returns>返回ApiResult对象</returns>
        public static ApiResult<object> DownloadFile(Privonex.AccountWarning.Domain.Common.TaskCommand aCommand, string aDownFile, string aSavePath, bool aUseGzip)
        {
            string videoUrl = aDownFile;
            //返回对象
            var i_ApiResult = new ApiResult<object>();

            HttpWebRequest req = null;
            try
            {
                // Cancellation before the request gives Fail here, whereas Download returns CANCEL
                // for the same case.
                if (aCommand?.IsCancel == true)
                {
                    i_ApiResult.status = Privonex.sogouapi.MyEnum.ResultStatus.Fail;
                    return i_ApiResult;
                }

                long l = 0;

                //通过Request打开文件流，并写入文件中
                req = (HttpWebRequest)WebRequest.Create(videoUrl);
                req.Proxy = null;
                // HttpWebRequest decompresses only when AutomaticDecompression is set, which is
                // not done here, so a compressed response is written to aSavePath as received.
                if (aUseGzip)
                {
                    req.Headers.Set("Accept-Encoding", "gzip, deflate");//启用压缩算法，兼容某些接口需要返回gzip压缩数据时。
                }

                using (HttpWebResponse res = (HttpWebResponse)req.GetResponse())
                {
                    long lastLength = res.ContentLength;

                    using (Stream stream = res.GetResponseStream())
                    {
                        using (FileStream fs = new FileStream(aSavePath, FileMode.Create))
                        {
                            // 1024-byte buffer; an empty body leaves an empty file at aSavePath
                            // and still ends in Success.
                            byte[] bArr = new byte[1024];
                            int size = 0;

                            size = stream.Read(bArr, 0, bArr.Length);

                            while (size > 0)
                            {
                                // Cancellation breaks the loop, and the check after the loop then
                                // returns Fail; the partial file stays at aSavePath once the
                                // FileStream is disposed.
                                if (aCommand?.IsCancel == true)
                                {
                                    i_ApiResult.status = Privonex.sogouapi.MyEnum.ResultStatus.Fail;
                                    break;
                                }

                                fs.Write(bArr, 0, size);
                                size = stream.Read(bArr, 0, bArr.Length);
                                l += size;
                            }
                            if (aCommand?.IsCancel == true)
                            {
                                i_ApiResult.status = Privonex.sogouapi.MyEnum.ResultStatus.Fail;
                                return i_ApiResult;
                            }
                        }
                    }

                    res.Close();
                    // Reached only when the whole body was written without cancellation.
                    i_ApiResult.status = Privonex.sogouapi.MyEnum.ResultStatus.Success;
                }
            }
            catch (Exception ex)
            {
                i_ApiResult.status = Privonex.sogouapi.MyEnum.ResultStatus.Fail;
                if (req != null)
                {
                    req.Abort();
                    req = null;
                }

                // Any request, response or file error is logged and returned as Fail after the
                // request is aborted.
                AppLog.Log.Print.Error(ex);
                return i_ApiResult;

            }

            return i_ApiResult;
        }

        #endregion
    }
}
