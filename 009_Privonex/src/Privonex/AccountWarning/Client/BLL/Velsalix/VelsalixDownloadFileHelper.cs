/*
 * Streams a file from an HTTP response to disk in chunks of up to 1024 bytes, and checks for
 * cancellation through a TaskCommand. Download asks ReportingService.getDownloadHeaderInfo for the
 * POST body and target URL of a report file id, posts it, and can report progress. DownloadFile
 * fetches a plain URL with an optional extra header. Both methods check aCommand.IsCancel before
 * the request, on every chunk and after the loop. Both turn an exception into an Error result
 * whose header comes from VelsalixAPIFailureHelper.GetSystemFailure, after aborting the request.
 */
using AppLogging;
using Privonex.AccountWarning.Domain.Common;
using Privonex.shenmaapi;
using Privonex.shenmaapi.Api;
using Privonex.shenmaapi.Model;
using Pro.Custom.HttpRequest;
using Pro.Custom.HttpRequest.Enum;
using System;
using System.IO;
using System.Net;

namespace Privonex.AccountWarning.Client.BLL.Velsalix
{
    /// <summary>
    /// 神马下载文件
    /// </summary>
    public class VelsalixDownloadFileHelper
    {


        /// <summary>
        /// 开始下载
        /// </summary>
        /// <param name="aCommand"></param>
        /// <param name="aFileId"></param>
        /// <param name="aSavePath"></param>
        /// <param name="aCallBack"></param>
        /// <returns></returns>
        public static ApiResult<object> Download(TaskCommand aCommand, ApiHeader aApiHeader, long aFileId, string aSavePath, string aTitle = "", Action<string, long> aCallBack = null)
        {
            ApiResult<object> rstCtrl = new ApiResult<object>();
            long totalSize = 0;
            // This is declared outside the try so the catch block can abort a request that failed
            // mid-transfer.
            HttpWebRequest req = null;
            try
            {
                if (aCommand != null && aCommand.IsCancel)
                {
                    rstCtrl.status = ResultStatus.Exit;
                    return rstCtrl;
                }
                ReportingService reportingService = new ReportingService(aApiHeader);
                string url = string.Empty;
                // getDownloadHeaderInfo fills url through the ref argument and returns the POST
                // body, so url holds the target only after this call.
                byte[] data = reportingService.getDownloadHeaderInfo(aFileId, ref url);
                RequestParament parament = new RequestParament(url, RequestMethod.POST);
                parament.TimeOut = 360000;
                parament.Headers.Set(Pro.Common.Resources.txt_3855, Pro.Common.Resources._key10249);
                parament.KeepAlive = true;
                parament.HttpwebVersion = HttpVersion.Version10;
                parament.ContentType = Pro.Common.Resources._key10250;
                parament.Expect100Continue = true;
                parament.Data = data;

                req = HttpRequestBase.GetHttpRequest(parament);

                using (HttpWebResponse res = req.GetResponse() as HttpWebResponse)
                {
                    long totalBytes = res.ContentLength;
                    using (Stream rspStm = res.GetResponseStream())
                    {
                        // FileMode.Create truncates any existing file at aSavePath. On cancel, the
                        // partly written file stays on disk, closed by the using blocks as the
                        // method returns.
                        using (FileStream wirteStm = new FileStream(aSavePath, System.IO.FileMode.Create))
                        {
                            byte[] bytes = new byte[1024];
                            int downbyte = 0;
                            downbyte = rspStm.Read(bytes, 0, 1024);
                            int fc = 0;
                            // A Read of 0 marks the end of the stream. Reads can return fewer than
                            // 1024 bytes, so only downbyte bytes are written and counted.
                            while (downbyte > 0)
                            {
                                if (aCommand != null && aCommand.IsCancel)
                                {
                                    rstCtrl.status = ResultStatus.Exit;
                                    return rstCtrl;
                                }
                                wirteStm.Write(bytes, 0, downbyte);
                                totalSize += downbyte;

                                downbyte = rspStm.Read(bytes, 0, 1024);

                                fc++;
                                // Progress is reported every 100 chunks rather than on every read.
                                // For example, a 250,000-byte body read in full 1024-byte chunks
                                // takes 245 chunks. aCallBack fires at chunk 100 with 102,400, at
                                // chunk 200, and once more after the loop with 250,000.
                                if (fc % 100 == 0)
                                {
                                    if (aCallBack != null)
                                    {
                                        aCallBack(aTitle, totalSize);
                                    }
                                }
                            }

                            // This catches a cancellation set after the last in-loop check, before
                            // the final progress report and the Success status.
                            if (aCommand != null && aCommand.IsCancel)
                            {
                                rstCtrl.status = ResultStatus.Exit;
                                return rstCtrl;
                            }

                            if (aCallBack != null)
                            {
                                aCallBack(aTitle, totalSize);
                            }
                        }
                    }
                    res.Close();
                    rstCtrl.status = ResultStatus.Success;
                }
            }
            catch (Exception ex)
            {
                rstCtrl.status = ResultStatus.Error;
                // The exception message becomes the failure detail in the result header.
                rstCtrl.header = VelsalixAPIFailureHelper.GetSystemFailure(ex.Message);
                if (req != null)
                {
                    req.Abort();
                    req = null;
                }
                AppLog.Log.Print.Error(ex);
            }
            return rstCtrl;
        }

        /// <summary>
        /// 下载文件
        /// </summary>
        /// <param name="aCommand"></param>
        /// <param name="aDownFile"></param>
        /// <param name="aSavePath"></param>
        /// <param name="aUseGzip"></param>
        /// <returns></returns>
        public static ApiResult<object> DownloadFile(
            TaskCommand aCommand,
            string aDownFile, string aSavePath, bool aUseGzip)
        {
            string url = aDownFile;
            ApiResult<object> rstCtrl = new ApiResult<object>();
            HttpWebRequest req = null;
            try
            {
                // Unlike Download, cancellation here is reported as Error rather than Exit, so the
                // status alone does not separate it from a failed transfer.
                if (aCommand != null && aCommand.IsCancel)
                {
                    rstCtrl.status = ResultStatus.Error;
                    return rstCtrl;
                }


                long totalSize = 0;

                req = WebRequest.Create(url) as HttpWebRequest;

                // A null Proxy makes the request go direct, bypassing any system proxy.
                req.Proxy = null;

                // The extra header is sent only when aUseGzip is set. Its name and value come from
                // resources.
                if (aUseGzip)
                {
                    req.Headers.Set(Pro.Common.Resources.txt_3855, Pro.Common.Resources._key10763);
                }

                using (HttpWebResponse res = req.GetResponse() as HttpWebResponse)
                {
                    long totalBytes = res.ContentLength;
                    using (Stream rspStm = res.GetResponseStream())
                    {
                        using (FileStream wirteStm = new FileStream(aSavePath, System.IO.FileMode.Create))
                        {
                            byte[] bytes = new byte[1024];
                            int downbyte = 0;
                            downbyte = rspStm.Read(bytes, 0, 1024);
                            while (downbyte > 0)
                            {
                                // Cancellation here breaks out of the loop instead of returning.
                                // The check after the loop then returns the same Error result.
                                if (aCommand != null && aCommand.IsCancel)
                                {
                                    rstCtrl.status = ResultStatus.Error;
                                    break;
                                }
                                wirteStm.Write(bytes, 0, downbyte);

                                downbyte = rspStm.Read(bytes, 0, 1024);
                                totalSize += downbyte;
                            }

                            if (aCommand != null && aCommand.IsCancel)
                            {
                                rstCtrl.status = ResultStatus.Error;
                                return rstCtrl;
                            }
                        }
                    }
                    res.Close();
                    rstCtrl.status = ResultStatus.Success;
                }
            }
            catch (Exception ex)
            {
                rstCtrl.status = ResultStatus.Error;
                rstCtrl.header = VelsalixAPIFailureHelper.GetSystemFailure(ex.Message);
                if (req != null)
                {
                    req.Abort();
                    req = null;
                }
                AppLog.Log.Print.Error(ex);
                return rstCtrl;
            }
            return rstCtrl;
        }


    }
}
