/*
 * Gets keyword expansion results in one of two ways. The first queries the KRService API with
 * account credentials. The second downloads a generated report file to a local path, decodes it as
 * gb2312 text, splits each line with MyCSVReader and turns each data row into a KRResult. The
 * download method writes the whole response body to fileName first, then reopens that file for
 * parsing, and deletes it once both steps have finished without an exception. The two methods
 * share no state.
 */
using System.Text;
using System.Collections.Generic;
using Pro.Common;
using Privonex.baiduapi;
using Privonex.baiduapi.Model;
using Pro.Common.Helper.FileHelper;
using Pro.Custom.HttpRequest.Enum;
using Pro.Custom.HttpRequest;
using Privonex.ExtensionKeyword.Client.Model;
using System.IO;
using System;

namespace Privonex.ExtensionKeyword.Client.Class
{
    /// <summary>
    /// 获取拓展关键词信息
    /// </summary>
    public class GetExtensionKeywordInfoClass
    {
        /// <summary>
        /// 获取拓展关键词信息
        /// </summary>
        /// <param name="username">网站账户</param>
        /// <param name="password">网站密码</param>
        /// <param name="requestInfo">查询请求对象</param>
        /// <returns>关键词相关信息</returns>
        public List<KRResult> GetExtensionKeywordInfo(string username, string password, getKRByQueryRequestInfo requestInfo)
        {
            // The username and password go into the ApiHeader, with its first argument passed as
            // null.
            KRService kRService = new KRService(new ApiHeader(null, username, password));
            // The list is taken straight from body.data of the query response, with no copy or
            // filtering.
            return kRService.getKRByQuery(requestInfo).body.data;
        }

        /// <summary>
        /// 下载已经生成的拓展关键词结果文件并获取拓展关键词相关词
        /// </summary>
        public List<KRResult> DownloadAndAnalysisReportFile(string downloadFileUrl, string fileName)
        {
            // Holds one KRResult per data row. It is returned empty when the file contains only a
            // header row.
            var result = new List<KRResult>();
            // These settings are turned into the actual web request by
            // HttpRequestBase.GetHttpRequest.
            RequestParament requestParament = new RequestParament(downloadFileUrl, RequestMethod.GET)
            {
                TimeOut = 360000
            };
            requestParament.Headers.Set("Pragma", "no-cache");
            requestParament.HttpwebVersion = System.Net.HttpVersion.Version10;
            requestParament.ContentType = "application/octet-stream";
            requestParament.Expect100Continue = true;
            try
            {
                using (var response = (System.Net.HttpWebResponse)HttpRequestBase.GetHttpRequest(requestParament).GetResponse())
                {
                    var s = response.ContentLength;
                    using (var resStream = response.GetResponseStream())
                    {
                        // FileMode.Create overwrites any existing file at fileName.
                        using (var stream = new FileStream(fileName, FileMode.Create))
                        {
                            long totalDownloadedByte = 0;
                            byte[] by = new byte[1024];
                            int osize = 0;
                            // Copies the body in chunks of up to 1024 bytes and writes only osize
                            // bytes, so a short final chunk adds no leftover buffer bytes. The
                            // loop ends when Read returns 0.
                            osize = resStream.Read(by, 0, 1024);
                            while (osize > 0)
                            {
                                stream.Write(by, 0, osize);
                                osize = resStream.Read(by, 0, 1024);
                                totalDownloadedByte += osize;
                            }
                        }
                    }
                    response.Close();
                    try
                    {
                        MyCSVReader myCSVReader = new MyCSVReader();

                        // The file is reopened only after the write stream's using block has
                        // disposed it, so every downloaded byte is on disk.
                        using (var stream = new StreamReader(fileName, Encoding.GetEncoding("gb2312")))
                        {
                            var bfirst = true;
                            while (true)
                            {
                                string value = stream.ReadLine();
                                // A null or empty line ends parsing, so any rows after a blank
                                // line are ignored.
                                if (string.IsNullOrEmpty(value))
                                    break;
                                var valuearray = myCSVReader.GetReadLine(value);
                                if ((valuearray != null && valuearray.Length <= 0) || valuearray == null)
                                {
                                    continue;
                                }
                                // The first line that yields fields is treated as the header and
                                // skipped.
                                if (bfirst)
                                {
                                    bfirst = false;
                                    continue;
                                }
                                KRResult aR = new KRResult();
                                // Column 1 gives the word and column 3 the competition. For
                                // example, a row split into {"1","shoes","x","42"} gives word
                                // "shoes" and competition 42.
                                aR.word = valuearray[1];
                                // int.Parse throws on a non-integer value, and a row with fewer
                                // than four fields throws on the index. Either exception is caught
                                // below.
                                aR.competition = int.Parse(valuearray[3]);
                                result.Add(aR);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // The parse exception is wrapped here and wrapped again by the outer
                        // catch. The caller therefore receives "文件下载异常", whose inner exception is
                        // "文件解析异常".
                        throw new Exception("文件解析异常", ex);
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception("文件下载异常", ex);
            }
            // Reached only when neither download nor parse threw, so the temporary file is deleted
            // only on success.
            if (System.IO.File.Exists(fileName))
                DirectoryHelper.DeleteFile(fileName);
            return result;
        }
    }
}
