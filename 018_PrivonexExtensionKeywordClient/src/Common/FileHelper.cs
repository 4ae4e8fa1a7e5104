/*
 * Downloads a zipped keyword report over HTTP, extracts it and turns the CSV inside into a list of
 * result rows. DownloadAndAnalysisFile streams the response into zipfileName, unzips it into the
 * current user's account data folder and deletes the zip. It then reads fileName as GBK text and
 * skips the header row. Each later row is mapped into a KRResultView, and the CSV is deleted once
 * parsing finishes. Any failure while downloading or parsing is rethrown wrapped in an Exception
 * with a Chinese message, and the original error is kept as InnerException.
 */
using Privonex.ExtensionKeyword.Client.Model;
using Privonex.ExtensionKeyword.Common;
using Pro.Common;
using Pro.Custom.HttpRequest;
using Pro.Custom.HttpRequest.Enum;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;

namespace Privonex.ExtensionKeyword.Client.Common
{
    public class FileHelper
    {
        /// <summary>
        /// fileName is opened as given and is not combined with the extraction folder, so the
        /// caller must pass the full path of the CSV that the archive produces. T must be
        /// KRResultView or a type it can be cast to by reference.
        /// </summary>
        public List<T> DownloadAndAnalysisFile<T>(string downloadFileUrl, string zipfileName, string fileName)
        {
            List<T> list = new List<T>();

            RequestParament param = new RequestParament(downloadFileUrl, RequestMethod.GET);
            param.TimeOut = 360000;
            param.Headers.Set("authenticationtoken", "");

            param.HttpwebVersion = HttpVersion.Version10;
            param.ContentType = "text/xml;charset=utf-8";

            param.Expect100Continue = true;
            try
            {
                using (HttpWebResponse response = HttpRequestBase.GetHttpRequest(param).GetResponse() as HttpWebResponse)
                {

                    //创建本地文件写入流
                    using (Stream stream = response.GetResponseStream())
                    {
                        using (FileStream fileStream = new FileStream(zipfileName, FileMode.Create))
                        {
                            long downloaded = 0;
                            // Copies the body in 1024-byte chunks until Read returns 0, which
                            // marks the end of the response stream.
                            byte[] btArr = new byte[1024];
                            //每次读取1024byte
                            int dataLength = 0;
                            dataLength = stream.Read(btArr, 0, 1024);
                            while (dataLength > 0)
                            {

                                fileStream.Write(btArr, 0, dataLength);
                                dataLength = stream.Read(btArr, 0, 1024);
                                downloaded += dataLength;
                            }
                        }
                    }

                    // The trailing backslash makes the value a folder path for the extractor.
                    string currentDataPath = ManagerFile.CurrentUserDownAccountDataPath + "\\";

                    // If extraction fails, the method logs the failure and returns an empty list,
                    // and the downloaded zip is not deleted on that path.
                    bool falg = MyCompression.UnMakeZipFile(zipfileName, currentDataPath, "", false);
                    if (!falg)
                    {
                        ExLog.Common.Print.Error("解压数据文件失败");

                        return list;
                    }

                    //删除压缩文件
                    Pro.Common.Helper.FileHelper.DirectoryHelper.DeleteFile(zipfileName);
                    // The response is closed before parsing because only the local files are
                    // needed from here on.
                    response.Close();

                    //解析出数据
                    try
                    {
                        // 读csv文件
                        Pro.Common.Helper.FileHelper.MyCSVReader myReader = new Pro.Common.Helper.FileHelper.MyCSVReader();
                        using (StreamReader sr = new StreamReader(fileName, Encoding.GetEncoding("GBK")))
                        {
                            // 第一行是标题，所以不parse
                            bool first = true;
                            while (true)
                            {
                                var str = sr.ReadLine();
                                // Parsing stops at the end of the file and also at the first blank
                                // line, so any rows after a blank line are ignored.
                                if (string.IsNullOrEmpty(str))
                                {
                                    break;
                                }
                                var col = myReader.GetReadLine(str);
                                // A line that parses to no columns is skipped and does not count
                                // as the header.
                                if (col == null || col.Length == 0) { continue; }
                                if (first)
                                {

                                    first = false;
                                }
                                else
                                {
                                    // Each data row needs at least five columns: column 0 is
                                    // Keyword, 1 is word, 2 is PV, 3 is competition and 4 is
                                    // Reasons. For a four-column row, col[4] throws
                                    // IndexOutOfRangeException, which the catch below wraps.
                                    KRResultView searchWordMonitorInfo = new KRResultView();
                                    searchWordMonitorInfo.word = col[1];
                                    searchWordMonitorInfo.Keyword = col[0];
                                    searchWordMonitorInfo.PV = col[2];
                                    searchWordMonitorInfo.competition = col[3];
                                    searchWordMonitorInfo.Reasons = col[4];
                                    // The cast through object only succeeds when T fits
                                    // KRResultView; otherwise InvalidCastException is thrown and
                                    // wrapped like any other parse error.
                                    list.Add((T)((object)searchWordMonitorInfo));

                                }
                            }
                        }
                        //删除文件
                        if (File.Exists(fileName))
                        {
                            // The CSV is deleted only after every row has parsed; when parsing
                            // throws, the file stays on disk.
                            Pro.Common.Helper.FileHelper.DirectoryHelper.DeleteFile(fileName);
                        }

                        return list;
                    }
                    catch (Exception ex)
                    {
                        // This wrapped exception is caught again by the outer handler, so callers
                        // see it as the InnerException of the download error.
                        throw new Exception("获取关键词结果出错。", ex);
                    }


                }

            }
            catch (Exception ex)
            {

                throw new Exception("获取下载地址出错。", ex);
            }

        }
    }
}
