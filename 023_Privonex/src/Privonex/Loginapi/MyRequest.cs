/*
 * Wraps WebRequest for GET, POST, PATCH and DELETE calls that either return the response body as
 * text, optionally gunzipped, or stream it into a file. Each call builds the request from the
 * shared MyRequestConfig timeout and proxy settings, runs a caller callback on the request, writes
 * any body bytes, invokes an optional callback on the response, and then reads the stream
 * according to a private ResponseMode. The text-returning entry points report their outcome as
 * Model.Fail through GetOrPostCatpure. The download entry points go through a separate GetOrPost
 * overload that returns ProgressState and feeds byte counts to a Progress object. Caught failures
 * are logged and mapped to a status value instead of being thrown to the caller.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Runtime.CompilerServices;
using System.Text;
using App.Logging;
using Jw.Common;

namespace Privonex.Loginapi
{
    /// <summary>
    /// http请求对象
    /// </summary>
    public class MyRequest
    {
        /// <summary>
        /// get和post方式,获取数据或上传数据
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static Model.Fail GetOrPost(string method, MyRequest.ResponseMode contentType, string url, byte[] postData, Encoding encoding, Action<WebRequest> action, string saveFile, out string content, Action<WebResponse> resAction = null)
        {
            // Delegates to GetOrPostCatpure and folds the body upload into its request-setup
            // callback. The caller's action runs first, so it can set headers such as ContentType
            // before the request stream is opened; once GetRequestStream has been called, the
            // request headers can no longer be changed. Any exception from writing the body is
            // therefore caught by GetOrPostCatpure's setup handler and returned as
            // Model.Fail.WebException.
            return MyRequest.GetOrPostCatpure(method, contentType, url, encoding, (webReq) =>
            {
                if (action != null) action(webReq);
                if (postData != null)
                {
                    // ContentLength has to be set before GetRequestStream. A null postData sends
                    // no body and leaves the length unset, which is how the GET wrappers use this.
                    webReq.ContentLength = postData.Length;
                    using (var writer = webReq.GetRequestStream())
                    {
                        writer.Write(postData, 0, postData.Length);
                    }
                }
            }, saveFile, out content, resAction);
        }

        /// <summary>
        /// get和post方式,只获取数据
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static Model.Fail GetOrPostCatpure(string method, MyRequest.ResponseMode contentType, string url, Encoding encoding, Action<WebRequest> action, string saveFile, out string content, Action<WebResponse> resAction = null)
        {
            // The out value must be assigned on every path. It stays null on setup failures and in
            // the two file modes, and it can hold the server's error body after an HTTP failure.
            content = null;
            WebRequest webReq = null;

            // Setup phase: anything thrown while creating the request, applying settings or
            // running the caller's action (including writing a body) aborts the request and
            // returns Model.Fail.WebException, whatever the exception type.
            try
            {
                webReq = WebRequest.Create(url);
                webReq.Method = method;
                // A TimeOut of 0 or less leaves the WebRequest default in place; with the default
                // of 60000 the request times out after 60 seconds.
                if (MyRequestConfig.TimeOut > 0)
                    webReq.Timeout = MyRequestConfig.TimeOut;
                // When the system proxy is not wanted, the configured Proxy replaces the default
                // one, and a null Proxy sends the request with no proxy at all; when IsSysProxy is
                // true the default proxy is kept.
                if (!MyRequestConfig.IsSysProxy)
                    webReq.Proxy = MyRequestConfig.Proxy;
                // Runs after the shared settings, so the caller can override the timeout or proxy
                // for this one request.
                if (action != null) action(webReq);
            }
            catch (WebException weX)
            {
                // The null check covers a failure inside WebRequest.Create itself, when there is
                // no request to abort yet.
                webReq?.Abort();

                Logger.Log.Error("Url【" + url + "】请求失败", weX);
                return Model.Fail.WebException;

            }
            catch (Exception ex)
            {
                webReq?.Abort();
                Logger.Log.Error("Url【" + url + "】发送失败", ex);
                return Model.Fail.WebException;
            }

            // Declared outside the try so the catch blocks can close the response the try
            // obtained.
            WebResponse webResp = null;
            try
            {
                // HTTP error statuses such as 404 or 500 surface here as a WebException, which the
                // first catch below handles.
                using (webResp = webReq.GetResponse())
                {
                    // Called before the body is read, so the callback sees the status and headers
                    // while the stream is still unread.
                    if (resAction != null)
                    {
                        resAction(webResp);
                    }
                    using (var stream = webResp.GetResponseStream())
                    {
                        // String and GZip decode the whole body into content with the given
                        // encoding. File and GZipFile copy raw or decompressed bytes to saveFile
                        // and leave content null.
                        switch (contentType)
                        {
                            case MyRequest.ResponseMode.String:
                                using (StreamReader reader = new StreamReader(stream, encoding))
                                {
                                    content = reader.ReadToEnd();
                                }
                                break;

                            case MyRequest.ResponseMode.GZip:
                                using (GZipStream gZipStream = new GZipStream(stream, CompressionMode.Decompress))
                                {
                                    using (StreamReader reader = new StreamReader(gZipStream, encoding))
                                    {
                                        content = reader.ReadToEnd();
                                    }
                                }
                                break;
                            case MyRequest.ResponseMode.File:
                                {
                                    // A download mode without a target path is reported as
                                    // DataIsEmpty. Returning from inside the using blocks still
                                    // disposes the stream and the response.
                                    if (string.IsNullOrEmpty(saveFile))
                                    {
                                        Logger.Log.Error("Url【" + url + "】请求失败");
                                        return Model.Fail.DataIsEmpty;
                                    }
                                    var fileInfo = new FileInfo(saveFile);
                                    // Only a missing directory is created; for a bare file name,
                                    // DirectoryName is the current directory, which already
                                    // exists.
                                    if (!fileInfo.Exists && !System.IO.Directory.Exists(fileInfo.DirectoryName))
                                    {
                                        System.IO.Directory.CreateDirectory(fileInfo.DirectoryName);
                                    }
                                    // Create truncates an existing file, so a shorter download
                                    // leaves no old trailing bytes.
                                    using (FileStream fileStream = new FileStream(saveFile, FileMode.Create, FileAccess.Write))
                                    {
                                        // Copies in 100 KB chunks (102400 bytes) until Read
                                        // returns 0 at the end of the stream. A 250000-byte body
                                        // takes at least three reads, since a read may return
                                        // fewer bytes than the buffer holds.
                                        var by = new byte[1024 * 100];
                                        int size;
                                        while (true)
                                        {
                                            size = stream.Read(by, 0, by.Length);
                                            if (size <= 0) break;
                                            fileStream.Write(by, 0, size);
                                        }
                                    }
                                }
                                break;
                            case MyRequest.ResponseMode.GZipFile:
                                {
                                    if (string.IsNullOrEmpty(saveFile))
                                    {
                                        Logger.Log.Error("Url【" + url + "】请求失败");
                                        return Model.Fail.DataIsEmpty;
                                    }
                                    var fileInfo = new FileInfo(saveFile);
                                    if (!fileInfo.Exists && !System.IO.Directory.Exists(fileInfo.DirectoryName))
                                    {
                                        System.IO.Directory.CreateDirectory(fileInfo.DirectoryName);
                                    }
                                    // The gzip layer sits between the network stream and the file,
                                    // so what lands on disk is the decompressed content, and its
                                    // size can differ from the response's ContentLength.
                                    using (GZipStream gZipStream = new GZipStream(stream, CompressionMode.Decompress))
                                    {
                                        using (FileStream fileStream = new FileStream(saveFile, FileMode.Create, FileAccess.Write))
                                        {
                                            var by = new byte[1024 * 100];
                                            int size;
                                            while (true)
                                            {
                                                size = gZipStream.Read(by, 0, by.Length);
                                                if (size <= 0) break;
                                                fileStream.Write(by, 0, size);
                                            }
                                        }
                                    }
                                }
                                break;
                        }
                    }
                }
            }
            catch (WebException weX)
            {
                // For HTTP error statuses the exception carries the server's response. Its body is
                // read as plain text with the given encoding, without gzip decoding even in the
                // GZip modes, so the caller can inspect the error message in content despite the
                // failure result.
                if (weX.Response != null)
                {
                    webResp = weX.Response;
                    using (var stream = webResp.GetResponseStream())
                    {
                        using (StreamReader reader = new StreamReader(stream, encoding))
                        {
                            content = reader.ReadToEnd();
                        }
                    }
                }
                webResp?.Close();
                webResp?.Dispose();
                webResp = null;

                // webReq is non-null here because the setup phase returns early on any failure to
                // create it.
                webReq.Abort();
                Logger.Log.Error("Url【" + url + "】请求失败,并在获取响应数据赋值到AccCenter对象中异常", weX);
                return Model.Fail.WebException;
            }
            catch (Exception ex)
            {
                // Any other failure during the response phase, such as a decompression error, a
                // file I/O error or an exception from resAction, is reported as SystemFail rather
                // than WebException.
                webResp?.Close();
                webResp?.Dispose();
                webResp = null;

                webReq.Abort();

                Logger.Log.Error("Url【" + url + "】发送失败,并在获取响应数据赋值到AccCenter对象中异常", ex);
                return Model.Fail.SystemFail;
            }

            // Reached once the response has been read and, in the file modes, written out.
            return Model.Fail.Success;
        }

        /// <summary>
        /// get和post方式,获取数据或上传数据
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static ProgressState GetOrPost(Progress task, string method, ResponseMode contentType, string url, byte[] postData, Encoding encoding, Action<WebRequest> action, string saveFile, out string content, Action<WebResponse> resAction = null)
        {
            // Progress-reporting variant used by the download entry points. Unlike the Model.Fail
            // path, it writes the body directly in its own setup phase, every failure collapses to
            // ProgressState.Error, and no error body is captured.
            content = null;
            WebRequest webReq = null;

            try
            {
                webReq = WebRequest.Create(url);
                webReq.Method = method;
                if (MyRequestConfig.TimeOut > 0)
                    webReq.Timeout = MyRequestConfig.TimeOut;
                if (!MyRequestConfig.IsSysProxy)
                    webReq.Proxy = MyRequestConfig.Proxy;
                if (action != null) action(webReq);
                // Written after the caller's action so that headers set there are in place before
                // the request stream is opened; ContentLength must be set before GetRequestStream
                // is called.
                if (postData != null)
                {
                    webReq.ContentLength = postData.Length;
                    using (var writer = webReq.GetRequestStream())
                    {
                        writer.Write(postData, 0, postData.Length);
                    }
                }
            }
            catch (WebException weX)
            {
                webReq?.Abort();

                Logger.Log.Error("Url【" + url + "】请求失败", weX);
                return ProgressState.Error;

            }
            catch (Exception ex)
            {
                webReq?.Abort();
                Logger.Log.Error("Url【" + url + "】发送失败", ex);
                return ProgressState.Error;
            }

            WebResponse webResp = null;
            try
            {
                // ctlen holds the server-declared length, which WebResponse reports as -1 when the
                // header is absent. currentCount is the running number of bytes written to the
                // file.
                long ctlen = 0;
                int currentCount = 0;
                using (webResp = webReq.GetResponse())
                {
                    if (resAction != null)
                    {
                        resAction(webResp);
                    }
                    // Read before the stream is consumed, so it reflects the header rather than
                    // the bytes actually decoded.
                    ctlen = webResp.ContentLength;


                    using (var stream = webResp.GetResponseStream())
                    {
                        switch (contentType)
                        {
                            case ResponseMode.String:
                                using (StreamReader reader = new StreamReader(stream, encoding))
                                {
                                    content = reader.ReadToEnd();
                                }
                                // The text modes report progress once, as the declared length,
                                // after the whole body has been read.
                                task.SetValue(ctlen);
                                break;

                            case ResponseMode.GZip:
                                using (GZipStream gZipStream = new GZipStream(stream, CompressionMode.Decompress))
                                {
                                    using (StreamReader reader = new StreamReader(gZipStream, encoding))
                                    {
                                        content = reader.ReadToEnd();
                                    }
                                }
                                task.SetValue(ctlen);
                                break;
                            case ResponseMode.File:
                                {
                                    // Unlike the Model.Fail path, a missing target path is
                                    // reported as a plain Error.
                                    if (string.IsNullOrEmpty(saveFile))
                                    {
                                        Logger.Log.Error("Url【" + url + "】请求失败");
                                        return ProgressState.Error;
                                    }
                                    var fileInfo = new FileInfo(saveFile);
                                    if (!fileInfo.Exists && !System.IO.Directory.Exists(fileInfo.DirectoryName))
                                    {
                                        System.IO.Directory.CreateDirectory(fileInfo.DirectoryName);
                                    }
                                    using (FileStream fileStream = new FileStream(saveFile, FileMode.Create, FileAccess.Write))
                                    {
                                        var by = new byte[1024 * 100];
                                        int size;
                                        while (true)
                                        {
                                            size = stream.Read(by, 0, by.Length);
                                            if (size <= 0) break;
                                            // Counts bytes as they are written to disk.
                                            currentCount += size;
                                            fileStream.Write(by, 0, size);
                                            // IsAppend decides whether Progress receives deltas or
                                            // a running total. For chunks of 102400, 102400 and
                                            // 45200 bytes, it gets 102400, 102400 and 45200 when
                                            // appending, or 102400, 204800 and 250000 otherwise.
                                            task.SetValue(task.IsAppend ? size : currentCount);
                                        }
                                    }
                                }
                                break;
                            case ResponseMode.GZipFile:
                                {
                                    if (string.IsNullOrEmpty(saveFile))
                                    {
                                        Logger.Log.Error("Url【" + url + "】请求失败");
                                        return ProgressState.Error;
                                    }
                                    var fileInfo = new FileInfo(saveFile);
                                    if (!fileInfo.Exists && !System.IO.Directory.Exists(fileInfo.DirectoryName))
                                    {
                                        System.IO.Directory.CreateDirectory(fileInfo.DirectoryName);
                                    }
                                    using (GZipStream gZipStream = new GZipStream(stream, CompressionMode.Decompress))
                                    {
                                        using (FileStream fileStream = new FileStream(saveFile, FileMode.Create, FileAccess.Write))
                                        {
                                            var by = new byte[1024 * 100];
                                            int size;
                                            while (true)
                                            {
                                                size = gZipStream.Read(by, 0, by.Length);
                                                if (size <= 0) break;
                                                // Counts decompressed bytes, not bytes received from
                                                // the network.
                                                currentCount += size;
                                                fileStream.Write(by, 0, size);
                                                task.SetValue(task.IsAppend ? size : currentCount);
                                            }
                                        }
                                    }
                                }
                                break;
                        }
                    }
                }
                // Passes currentCount once more after the streams are closed. In the file modes
                // this is the total number of bytes written; in the text modes, where nothing was
                // counted, it is 0.
                task.SetValue(currentCount);
            }
            catch (WebException weX)
            {
                // Every response-phase failure, HTTP errors included, ends as Error, and any error
                // response body is left unread.
                webResp?.Close();
                webResp?.Dispose();
                webResp = null;

                webReq.Abort();
                Logger.Log.Error("Url【" + url + "】请求失败,并在获取响应数据赋值到AccCenter对象中异常", weX);
                return ProgressState.Error;
            }
            catch (Exception ex)
            {
                webResp?.Close();
                webResp?.Dispose();
                webResp = null;

                webReq.Abort();

                Logger.Log.Error("Url【" + url + "】发送失败,并在获取响应数据赋值到AccCenter对象中异常", ex);
                return ProgressState.Error;
            }

            return ProgressState.Success;
        }

        /// <summary>
        /// Get请求
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Model.Fail Get(string url, Encoding encoding, Action<WebRequest> action, out string content, Action<WebResponse> resAction = null)
        {
            // Plain GET returning the decoded text; postData is null, so no body or ContentLength
            // is sent.
            return MyRequest.GetOrPost("GET", MyRequest.ResponseMode.String, url, null, encoding, action, null, out content, resAction);
        }

        /// <summary>
        /// Get请求
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Model.Fail GetGzip(string url, Encoding encoding, Action<WebRequest> action, out string content, Action<WebResponse> resAction = null)
        {
            return MyRequest.GetOrPost("GET", MyRequest.ResponseMode.GZip, url, null, encoding, action, null, out content, resAction);
        }

        /// <summary>
        /// Post请求
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Model.Fail Post(string url, Encoding encoding, byte[] postData, Action<WebRequest> action, out string content, Action<WebResponse> resAction = null)
        {
            // POST, PATCH and DELETE with a byte body share this shape and differ only in the HTTP
            // verb passed down. A null postData sends the request with no body.
            return MyRequest.GetOrPost("POST", MyRequest.ResponseMode.String, url, postData, encoding, action, null, out content, resAction);
        }

        /// <summary>
        /// Patch请求
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Model.Fail Patch(string url, Encoding encoding, byte[] postData, Action<WebRequest> action, out string content, Action<WebResponse> resAction = null)
        {
            // Same body handling as Post, with the PATCH verb.
            return MyRequest.GetOrPost("PATCH", MyRequest.ResponseMode.String, url, postData, encoding, action, null, out content, resAction);
        }

        /// <summary>
        /// Delete请求
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Model.Fail Delete(string url, Encoding encoding, byte[] postData, Action<WebRequest> action, out string content, Action<WebResponse> resAction = null)
        {
            // Same body handling as Post, with the DELETE verb.
            return MyRequest.GetOrPost("DELETE", MyRequest.ResponseMode.String, url, postData, encoding, action, null, out content, resAction);
        }

        /// <summary>
        /// Post请求
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Model.Fail Post(string url, Encoding encoding, Action<WebRequest> action, out string content, Action<WebResponse> resAction = null)
        {
            // This overload skips the body step and calls GetOrPostCatpure directly, so anything
            // to be sent, including a body written through GetRequestStream, has to be done inside
            // action.
            return MyRequest.GetOrPostCatpure("POST", MyRequest.ResponseMode.String, url, encoding, action, null, out content, resAction);
        }

        /// <summary>
        /// Post请求
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Model.Fail PostGzip(string url, Encoding encoding, Action<WebRequest> action, out string content, Action<WebResponse> resAction = null)
        {
            // Same as the body-less Post, but the response is gunzipped before it is decoded.
            return MyRequest.GetOrPostCatpure("POST", MyRequest.ResponseMode.GZip, url, encoding, action, null, out content, resAction);
        }

        /// <summary>
        /// Post请求
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Model.Fail PostGzip(string url, Encoding encoding, byte[] postData, Action<WebRequest> action, out string content, Action<WebResponse> resAction = null)
        {
            // Writes postData, then gunzips the response before decoding it into content.
            return MyRequest.GetOrPost("POST", MyRequest.ResponseMode.GZip, url, postData, encoding, action, null, out content, resAction);
        }

        /// <summary>
        /// Post请求，下载文件
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ProgressState PostDown(Progress task, string url, Encoding encoding, byte[] postData, Action<WebRequest> action, string saveFile, Action<WebResponse> resAction = null)
        {
            string content;
            // The discarded content stays null in the file modes; the result only says whether the
            // download ran to the end of the stream.
            return MyRequest.GetOrPost(task, "POST", MyRequest.ResponseMode.File, url, postData, encoding, action, saveFile, out content, resAction);
        }

        /// <summary>
        /// Get请求，下载文件
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ProgressState GetDown(Progress task, string url, Encoding encoding, string saveFile, Action<WebResponse> resAction = null)
        {
            string content;
            // There is no request callback, so only the shared timeout and proxy settings apply.
            return MyRequest.GetOrPost(task, "GET", MyRequest.ResponseMode.File, url, null, encoding, null, saveFile, out content, resAction);
        }

        /// <summary>
        /// Get请求，下载文件
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ProgressState GetDown(Progress task, string url, Encoding encoding, Action<WebRequest> action, string saveFile, Action<WebResponse> resAction = null)
        {
            string content;
            // Same as the previous overload, but the action can add headers or override settings
            // before the request is sent.
            return MyRequest.GetOrPost(task, "GET", MyRequest.ResponseMode.File, url, null, encoding, action, saveFile, out content, resAction);
        }

        /// <summary>
        /// Post请求，下载文件
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ProgressState PostDownGzip(Progress task, string url, Encoding encoding, byte[] postData, Action<WebRequest> action, string saveFile, Action<WebResponse> resAction = null)
        {
            string content;
            // Stores the decompressed body, and progress counts decompressed bytes rather than
            // bytes received.
            return MyRequest.GetOrPost(task, "POST", MyRequest.ResponseMode.GZipFile, url, postData, encoding, action, saveFile, out content, resAction);
        }

        /// <summary>
        /// Post请求，下载文件
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ProgressState PostDownGzip(Progress task, string url, Encoding encoding, string saveFile, Action<WebResponse> resAction = null)
        {
            string content;
            // Body-less POST whose gzip response is stored decompressed, with only the shared
            // settings applied.
            return MyRequest.GetOrPost(task, "POST", MyRequest.ResponseMode.GZipFile, url, null, encoding, null, saveFile, out content, resAction);
        }

        /// <summary>
        /// Get请求，下载文件
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ProgressState GetDownGzip(Progress task, string url, Encoding encoding, string saveFile, Action<WebResponse> resAction = null)
        {
            string content;
            // GET counterpart of the gzip download: the file holds the decompressed bytes, and
            // progress counts them.
            return MyRequest.GetOrPost(task, "GET", MyRequest.ResponseMode.GZipFile, url, null, encoding, null, saveFile, out content, resAction);
        }

        /// <summary>
        /// Selects how the response stream is consumed. The numeric values are explicit, and only
        /// the names matter to the switch statements here.
        /// </summary>
        private enum ResponseMode
        {
            String = 0,
            GZip = 2,
            File = 1,
            GZipFile = 3
        }
    }
}
