/*
 * Turns API failure records into user-facing message text. FormatFailures joins all failures. The
 * Velsalix, Baidu and Sogou formatters read only the first failure. Each looks the code up in the
 * matching ErrorManager table and otherwise uses text from the failure itself. Null or empty
 * input, or any exception, yields an empty string, and exceptions are logged.
 */
using System;
using Diagnostics;
using Privonex.Platform.Domain.ApiErrors;
using Jw.SDK.QH360;

namespace ErrorMessages
{
    internal class ErrorFormatter
    {
        /// <summary>
        /// Each non-null item adds "错误：" plus the mapped message only when its code is known, then
        /// its desc if non-empty, then CRLF. Example: a known code with desc "x" followed by a null
        /// item gives "错误：&lt;msg&gt;\r\n报错描述：x。\r\n". An unknown code with an empty desc adds just
        /// "\r\n".
        /// </summary>
        internal static string FormatFailures(FailureItem[] failures)
        {
            try
            {
                string result = "";
                if (failures != null && failures.Length > 0)
                {
                    foreach (var item in failures)
                    {
                        if (item != null)
                        {
                            // Unknown codes add no text of their own here.
                            if (ErrorManager.Dianjing.ExistErrorCode(item.code))
                            {
                                var errContent = ErrorManager.Dianjing.GetErrorMessage(item.code);
                                result += "错误：" + errContent;
                            }
                            if (!string.IsNullOrEmpty(item.desc))
                            {
                                result += "\r\n报错描述：" + item.desc + "。";
                            }

                            result += "\r\n";
                        }
                    }
                }
                return result;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("\t" + nameof(FormatFailures), ex);
                return string.Empty;
            }
        }

        internal static string FormatVelsalixResult(Jw.SDK.Velsalix.ResHeader result)
        {
            try
            {
                if (result != null && result.failures != null && result.failures.Length > 0)
                {
                    string msg = string.Empty;
                    // Only failures[0] is used. A known code takes the table message, otherwise
                    // the failure's content field, and a non-empty description is appended on a
                    // new line.
                    if (ErrorManager.Velsalix.ExistErrorCode(result.failures[0].code))
                    {
                        msg = ErrorManager.Velsalix.GetErrorMessage(result.failures[0].code);
                    }
                    else
                    {
                        msg = result.failures[0].content;
                    }
                    if (!string.IsNullOrEmpty(result.failures[0].description))
                    {
                        msg += "\r\n报错描述：" + result.failures[0].description + "。";
                    }
                    return msg;
                }
                return string.Empty;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("\t" + nameof(FormatVelsalixResult), ex);
                return string.Empty;
            }
        }
        internal static string FormatBaiduResult(Jw.SDK.Baidu.ResHeader result)
        {
            try
            {
                if (result != null && result.failures != null && result.failures.Length > 0)
                {
                    string msg = string.Empty;
                    if (ErrorManager.Baidu.ExistErrorCode(result.failures[0].code))
                    {
                        msg = ErrorManager.Baidu.GetErrorMessage(result.failures[0].code);
                    }
                    else
                    {
                        // For Baidu the message field serves as both the fallback and the appended
                        // description. An unknown code with message "m" therefore gives
                        // "m\r\n报错描述：m。".
                        msg = result.failures[0].message;
                    }
                    if (!string.IsNullOrEmpty(result.failures[0].message))
                    {
                        msg += "\r\n报错描述：" + result.failures[0].message + "。";
                    }
                    return msg;
                }
                return string.Empty;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("\t" + nameof(FormatBaiduResult), ex);
                return string.Empty;
            }
        }
        /// <summary>
        /// Same flow as the Baidu formatter, including message used twice for unknown codes. The
        /// payload type T is never read.
        /// </summary>
        internal static string FormatSogouResult<T>(Jw.SDK.Sogou.Result<T> result) where T : class, new()
        {
            try
            {

                if (result != null && result.failures != null && result.failures.Length > 0)
                {
                    string msg = string.Empty;
                    if (ErrorManager.Sogou.ExistErrorCode(result.failures[0].code))
                    {
                        msg = ErrorManager.Sogou.GetErrorMessage(result.failures[0].code);
                    }
                    else
                    {
                        msg = result.failures[0].message;
                    }
                    if (!string.IsNullOrEmpty(result.failures[0].message))
                    {
                        msg += "\r\n报错描述：" + result.failures[0].message + "。";
                    }
                    return msg;
                }
                return string.Empty;
            }
            catch (Exception ex)
            {
                // nameof yields the method name without its type argument.
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("\t" + nameof(FormatSogouResult), ex);
                return string.Empty;
            }
        }
    }
}
