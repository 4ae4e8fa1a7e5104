/*
 * Posts a JSON request body to a login API and turns the reply into a LoginApiResult.
 * PostWithRetry gets the body text from the PostData, hands it to SendRequest, and retries only on
 * WebException. It then either deserializes the reply or wraps it raw, and maps the reply header
 * into a status. SendRequest writes the body as UTF-8, reads the response, and sends gzip-encoded
 * replies through ReadGzipText, which buffers and inflates them. Failures in the request stage are
 * logged through sUtilityLog and returned as a status.
 */
using Jw.Common;
using System;
using System.IO.Compression;
using System.IO;
using System.Text;
using System.Net;
using System.Threading;
using ICSharpCode.SharpZipLib.GZip;
using Privonex.Loginapi.Lanmeniaapi;
using static Log;

namespace LoginApi
{
    internal class LoginApiClient
    {
        /// <typeparam name="RResultBody">必须加class</typeparam>
        internal static LoginApiResult<RResultBody> PostWithRetry<RResultBody, PRequestBody>(LoginApiPosHeader _header, string _url, PostData<PRequestBody> _body, int _tryTimes = 3, bool _isTest = false, bool _isDeserialize = true) where RResultBody : class, new() where PRequestBody : class, new()
        {
            // A null body yields SystemFail before any request is sent.
            if (_body == null)
            {
                return new LoginApiResult<RResultBody>()
                {
                    status = MLoginApiResultStatus.SystemFail
                };
            }
            string _requestHtml = null;
            LoginApiResult<RResultBody> _result = new LoginApiResult<RResultBody>();
            // _tryTimes counts attempts, not extra retries: with the default 3, the first two
            // WebExceptions drop it to 2 and then 1 and recurse, and the third brings it to 0 and
            // returns WebException, so at most three requests are made. A starting value of 1 or
            // less still makes one attempt, and each recursive call passes false for _isTest.
            try
            {
                var _requestJson = _body.Data();
                _requestHtml = SendRequest(_url, _requestJson).Html;
            }
            catch (WebException _ex)
            {
                _tryTimes = _tryTimes - 1;
                if (_tryTimes > 0)
                {
                    return PostWithRetry<RResultBody, PRequestBody>(_header, _url, _body, _tryTimes, false, _isDeserialize);
                }
                else
                {
                    _result.status = MLoginApiResultStatus.WebException;
                    StringBuilder _sb = new StringBuilder();
                    _sb.AppendLine("登录api网络请求异常");
                    _sb.AppendLine("Url:" + _url);
                    _sb.AppendLine("body:" + _body?.ToString());
                    sUtilityLog.Error(_sb.ToString(), _ex);
                    return _result;
                }
            }
            catch (Exception _ex)
            {
                // Any non-network exception, including one thrown while building the body text, is
                // not retried and ends as SystemFail.
                StringBuilder _sb = new StringBuilder();
                _sb.AppendLine("登录api代码异常");
                _sb.AppendLine("Url:" + _url);
                sUtilityLog.Error(_sb.ToString(), _ex);
                _result.status = MLoginApiResultStatus.SystemFail;
                return _result;
            }
            // ReadGzipText returns string.Empty instead of throwing when decompression fails, so
            // such failures surface here as DataIsEmpty.
            if (string.IsNullOrEmpty(_requestHtml))
            {
                StringBuilder _sb = new StringBuilder();
                _sb.AppendLine("登录api数据为空");
                _sb.AppendLine("Url:" + _url);
                sUtilityLog.Error(_sb.ToString());
                _result.status = MLoginApiResultStatus.DataIsEmpty;
                return _result;
            }
            // With _isDeserialize false the raw text is wrapped instead of parsed. The 'as' cast
            // keeps it only when RResultBody is string and leaves body null for any other type,
            // and the synthetic header status 0 feeds the status mapping below.
            if (_isDeserialize == true)
            {
                _result = MyJson.Deserialize<LoginApiResult<RResultBody>>(_requestHtml);
            }
            else
            {
                _result = new LoginApiResult<RResultBody>()
                {
                    header = new ResHeader()
                    {
                        status = 0
                    },
                    body = _requestHtml as RResultBody
                };
            }
            if (_result == null)
            {
                StringBuilder _sb = new StringBuilder();
                _sb.AppendLine($"登录api json反序列化出[{typeof(RResultBody).Name }]类失败");
                _sb.AppendLine("Url:" + _url); 
                sUtilityLog.Error(_sb.ToString());
                _result = new LoginApiResult<RResultBody>()
                {
                    status = MLoginApiResultStatus.Fail
                };
                return _result;

            }
            // The numeric header status is cast directly into MLoginApiResultStatus, so server
            // status codes must share values with that enum; a missing header counts as Fail.
            _result.status = _result.header == null ? MLoginApiResultStatus.Fail : (MLoginApiResultStatus)_result.header.status;
            if (_result.status != MLoginApiResultStatus.Success)
            {
                // Only the first entry of header.failures is logged; with no failures the log
                // shows code -1 and the default message. The result is returned as is either way,
                // so callers must read status themselves.
                long _code = -1;
                string _message = "没有返回任何错误信息";
                if (_result.header != null && _result.header.failures != null && _result.header.failures.Length > 0)
                {
                    _code = _result.header.failures[0].code;
                    _message = _result.header.failures[0].message;
                }
                StringBuilder _sb = new StringBuilder();
                _sb.AppendLine(string.Format("登录api请求失败:code={0} Message={1}", _code, _message));
                _sb.AppendLine("Url:" + _url);
                _sb.AppendLine("body:" + _body?.ToString());
                sUtilityLog.Error(_sb.ToString());
                return _result;
            }
            return _result;
        }


        /// <summary>
        /// Sends one HTTP request and returns the response text in Html; exceptions are rethrown
        /// after cleanup, leaving retries to the caller.
        /// </summary>
        internal static RequestResult SendRequest(string _url, string _postData, string _reqMethed = "POST", CookieCollection _cookieCollection = null)
        {
            RequestResult _result = new RequestResult();
            HttpWebRequest _httpWebRequest = null;
            Stream _postStream = null;
            try
            {
                _httpWebRequest = (HttpWebRequest)WebRequest.Create(_url);
                // Asking for gzip lets the server compress the reply, which the Content-Encoding
                // check below decodes; a null Proxy makes the request bypass any configured proxy.
                _httpWebRequest.ContentType = "application/json";
                _httpWebRequest.Method = _reqMethed;
                _httpWebRequest.Headers.Set("Accept-Encoding", "gzip");
                _httpWebRequest.Proxy = null;
                if (_cookieCollection != null)
                {
                    _httpWebRequest.CookieContainer = new CookieContainer();
                    _httpWebRequest.CookieContainer.Add(_cookieCollection);
                }
                // ContentLength is the UTF-8 byte count, not the character count: a body of '中'
                // sends 3 bytes. An empty body writes nothing, which is how bodiless requests are
                // made.
                if (!string.IsNullOrEmpty(_postData))
                {
                    Byte[] _byteRequestData = Encoding.UTF8.GetBytes(_postData);
                    _httpWebRequest.ContentLength = _byteRequestData.Length;
                    using (_postStream = _httpWebRequest.GetRequestStream())
                    {
                        _postStream.Write(_byteRequestData, 0, _byteRequestData.Length);
                    }
                }
                using (WebResponse _webResponse = _httpWebRequest.GetResponse())
                {
                    // The header comparison ignores case; any other or missing encoding is read as
                    // plain UTF-8 text.
                    if (string.Equals(_webResponse.Headers["Content-Encoding"], "gzip", StringComparison.OrdinalIgnoreCase))
                    {
                        _result.Html = ReadGzipText(_webResponse.GetResponseStream(), Encoding.UTF8);
                    }
                    else
                    {
                        using (StreamReader sr = new StreamReader(_webResponse.GetResponseStream(), Encoding.UTF8))
                        {
                            _result.Html = sr.ReadToEnd();
                        }
                    }
                }
                return _result;
            }
            catch (WebException _webEx)
            {
                _result.State = 2;
                throw _webEx;
            }
            catch (Exception _ex)
            {
                _result.State = 1;
                throw _ex;
            }
            finally
            {
                // Abort runs in every case, after a successful read too; errors during this
                // cleanup are only logged, so they cannot replace the original exception or
                // result.
                try
                {
                    if (_httpWebRequest != null)
                    {
                        _httpWebRequest.Abort();
                        _httpWebRequest = null;
                    }
                    if (_postStream != null)
                    {
                        _postStream.Close();
                        _postStream = null;
                    }
                }
                catch (Exception _ex)
                {
                    sUtilityLog.Error("Abort post request Error", _ex);
                }
            }
        }
        /// <summary>
        /// Returns the decompressed text or string.Empty. The passed stream is disposed here, and
        /// any exception is logged and turned into string.Empty rather than thrown.
        /// </summary>
        internal static string ReadGzipText(Stream _responseStream, Encoding _encoding)
        {
            try
            {
                string _html = string.Empty;
                using (var _stream = _responseStream)
                {
                    using (var _stream1 = new MemoryStream())
                    {
                        var  _buffer1 = new byte[2048];
                        var _readlen = 0;
                        // ReadTimeout is in milliseconds, so each single Read may block up to 2
                        // seconds before failing into the catch below.
                        _stream.ReadTimeout = 2000;//增加一个超时时间
                        Thread.Sleep(10);
                        // The whole compressed payload is copied into memory in 2048-byte chunks
                        // before inflating, so the decompressor reads from a complete buffer
                        // rather than the network stream.
                        while ((_readlen = _stream.Read(_buffer1, 0, _buffer1.Length)) > 0)
                        {
                            _stream1.Write(_buffer1, 0, _readlen);//这段代码会因为数据大了,这里需要分批读 在解压出来才没问题
                        }
                        if (_stream1.Length <= 0)
                        {
                            return string.Empty;
                        }
                        var _buffer = new byte[2048];
                        using (Stream _gzip1 = new MemoryStream(_stream1.ToArray()))
                        {
                            using (var _gzip2 = new GZipInputStream(_gzip1))
                            {
                                using (var _gzip3 = new MemoryStream())
                                {
                                    // Inflates the in-memory copy in 2048-byte chunks until Read
                                    // returns 0, then decodes all bytes at once, so multibyte
                                    // characters split across chunks stay intact.
                                    var _len = _gzip2.Read(_buffer, 0, _buffer.Length);
                                    while (_len > 0)
                                    {
                                        _gzip3.Write(_buffer, 0, _len);
                                        _len = _gzip2.Read(_buffer, 0, _buffer.Length);
                                    }
                                    _html = _encoding.GetString(_gzip3.ToArray());
                                }
                            }
                        }
                    }
                }

                return _html;
            }
            catch (Exception _ex)
            {
                sUtilityLog.Error("解压gzip走入异常",_ex);
                return string.Empty;
            }
        }
    }
}
