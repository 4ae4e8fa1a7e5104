/*
 * Sends keyword queries through KRService with an ApiHeader built from the given credentials. It
 * also downloads a report file to a local path and parses that file as CSV in code page 936 (GBK).
 * The parser skips the first parsed row, reads the word from column 1 and competition from column
 * 3, and deletes the temporary file once parsing succeeds. Download and parse errors are rethrown
 * wrapped in new exceptions. The two query methods have identical bodies.
 */
using Privonex.baiduapi;
using Privonex.baiduapi.Model;
using Pro.Custom.HttpRequest;
using Pro.Custom.HttpRequest.Enum;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;

namespace Privonex.ExtensionKeyword.Client.Common
{
    public class GetBaiduExtensionKeywordInfo
    {
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="username"></param>
        /// <param name="password"></param>
        /// <param name="requestInfo"></param>
        /// <returns></returns>
        public ApiResult<KRResult> GetExtensionKeywordInfo(string username, string password, getKRByQueryRequestInfo requestInfo)
        {
            // Each call builds a new header and service, so no connection state is kept between
            // queries. The first header argument is passed as null.
            ApiHeader APIHeader = new ApiHeader(null, username, password);
            KRService kRService = new KRService(APIHeader);
            return kRService.getKRByQuery(requestInfo);
        }

        /// <summary>
        /// Same steps as GetExtensionKeywordInfo.
        /// </summary>
        public ApiResult<KRResult> GetExtensionKeywordInfo1(string username, string password, getKRByQueryRequestInfo requestInfo)
        {
            ApiHeader APIHeader = new ApiHeader(null, username, password);
            KRService kRService = new KRService(APIHeader);
            return kRService.getKRByQuery(requestInfo);
        }

        public List<KRResult> DownloadAndAnalysisReportFile(string downloadFileUrl, string fileName)
        {
            List<KRResult> kRResults = new List<KRResult>();
            RequestParament requestParament = new RequestParament(downloadFileUrl, RequestMethod.GET);//创建请求基类
            // The timeout value 360000 is milliseconds, which is six minutes.
            requestParament.TimeOut = 360000;
            requestParament.Headers.Set("concent-type", "application/octet-stream");
            requestParament.HttpwebVersion = HttpVersion.Version10;
            requestParament.ContentType = "application/X-www-form-urlencoded; charset=GB2312";
            requestParament.Expect100Continue = true;
            try // 写入指定大小到临时文件 
            {
                // The using block disposes the response even if reading or parsing throws.
                using (HttpWebResponse response = (HttpWebResponse)HttpRequestBase.GetHttpRequest(requestParament).GetResponse())
                {
                    long contentLength = response.ContentLength;
                    using (Stream dataStream = response.GetResponseStream())
                    {
                        using (FileStream fileStream = new FileStream(fileName, FileMode.Create))
                        {
                            long completeCount = 0;
                            // The stream is copied in 1024-byte chunks until Read returns 0 at end
                            // of stream.
                            byte[] buffer = new byte[1024];
                            int currentCount = 0;
                            currentCount = dataStream.Read(buffer, 0, 1024);
                            while (currentCount > 0)
                            {
                                fileStream.Write(buffer, 0, currentCount);
                                currentCount = dataStream.Read(buffer, 0, 1024);
                                completeCount += currentCount;
                            }
                        }
                    }
                    response.Close();

                    try
                    {
                        Pro.Common.Helper.FileHelper.MyCSVReader myCSVReader = new Pro.Common.Helper.FileHelper.MyCSVReader();
                        // Code page 936 is GBK, so the downloaded file is decoded as Simplified
                        // Chinese text.
                        using (StreamReader streamReader = new StreamReader(fileName, Encoding.GetEncoding(936)))
                        {
                            bool bl = true;

                            while (true)
                            {
                                string line = streamReader.ReadLine();
                                // ReadLine returns null at end of file. Reading also stops at the
                                // first blank line, so no rows after one are parsed.
                                if (string.IsNullOrEmpty(line))
                                {
                                    break;
                                }
                                string[] list = myCSVReader.GetReadLine(line);
                                if (list == null || list.Length == 0)
                                {
                                    continue;
                                }
                                // bl marks the first non-empty parsed row, which is treated as the
                                // header and dropped.
                                if (bl == true)
                                {
                                    bl = false;
                                    continue;
                                }
                                KRResult kRResult = new KRResult();
                                // A row parsed as ["a","abc","x","2"] yields word "abc" and
                                // competition 2. A row with fewer than four fields, or a
                                // non-integer in column 3, throws and aborts the whole parse.
                                kRResult.word = list[1];
                                kRResult.competition = int.Parse(list[3]);
                                kRResults.Add(kRResult);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        throw new Exception("读取文件内容失败", ex);
                    }
                }
            }
            catch (Exception ex)
            {
                // Inner parse failures arrive here already wrapped, so callers see two layers.
                // Deletion below runs only when no exception was thrown.
                throw new Exception("下载文件异常", ex);
            }

            //请求完毕后删除临时文件
            if (File.Exists(fileName))
            {
                // The temporary file is removed only after parsing has finished reading it.
                Pro.Common.Helper.FileHelper.DirectoryHelper.DeleteFile(fileName);
            }

            return kRResults;
        }
    }
}
