/*
 * Turns the failure lists returned by several API clients into display text. Each method looks up
 * the failure code in an ErrorManager table and uses the table's message when the code is known.
 * It then appends the API's own text under an "Api消息" label. The Qh360 variant walks the whole
 * list, while the other three read only the first failure. All four log any exception and return
 * an empty string, so callers get "" both when there are no failures and when formatting throws.
 */
using System;
using System.Collections.Generic;

using Privonex.AccountWarning.Domain.ApiErrors;

namespace ApiErrorMessages
{
    class ApiErrorFormatter
    {
        /// <summary>
        /// Every non-null item adds its table message (known codes only), then its message field,
        /// falling back to desc when message is empty, then one more newline. For example, a known
        /// code with message "x" adds "\nApi错误码 &lt;table text&gt;\nApi消息 x\n\n". A null or empty
        /// list returns "".
        /// </summary>
        internal static string FormatQh360Failures(List<Privonex.zenriria.Common.FailureItem> aFailures)
        {
            try
            {
                string aMessageString = "";

                if (aFailures != null && aFailures.Count > 0)
                {
                    foreach (var item in aFailures)
                    {
                        // Null entries are skipped and add nothing, not even the trailing newline.
                        if (item != null)
                        {
                            if (ErrorManager.Dianjing.ExistErrorCode(item.code))
                            {
                                var aMessage = ErrorManager.Dianjing.GetErrorMessage(item.code);

                                aMessageString += "\nApi错误码 " + aMessage;
                            }

                            if (!string.IsNullOrEmpty(item.message))
                            {
                                aMessageString += "\nApi消息 " + item.message + "\n";
                            }
                            else if (!string.IsNullOrEmpty(item.desc))
                            {
                                aMessageString += "\nApi消息 " + item.desc + "\n";
                            }

                            aMessageString += "\n";
                        }
                    }
                }

                return aMessageString;
            }
            catch (Exception ex)
            {
                // The caller cannot tell a formatting exception from an empty failure list,
                // because both yield "".
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("ErrorMessageHelper.ProcessFailures,异常", ex);

                return string.Empty;
            }
        }

        /// <summary>
        /// Only Failures[0] is used, and any later failures are dropped. An unknown code falls back
        /// to that failure's message, which may itself be null. In that case a non-empty
        /// description still yields "\nApi消息 &lt;description&gt;\n", but with no description the
        /// method returns that null.
        /// </summary>
        internal static string FormatVelsalixFailure(Privonex.shenmaapi.ApiResHeader aApiResHeader)
        {
            try
            {
                if (aApiResHeader != null && aApiResHeader.Failures != null && aApiResHeader.Failures.Count > 0)
                {
                    string aMessage = string.Empty;

                    if (ErrorManager.Velsalix.ExistErrorCode(aApiResHeader.Failures[0].code))
                    {
                        aMessage = ErrorManager.Velsalix.GetErrorMessage(aApiResHeader.Failures[0].code);
                    }
                    else
                    {
                        aMessage = aApiResHeader.Failures[0].message;
                    }

                    // The description is appended after either source of text, so a known code
                    // shows both the table message and the API's own description.
                    if (!string.IsNullOrEmpty(aApiResHeader.Failures[0].description))
                    {
                        aMessage = aMessage + "\nApi消息 " + aApiResHeader.Failures[0].description + "\n";
                    }

                    return aMessage;
                }

                return string.Empty;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("ErrorMessageHelper.GetFailureMessage,异常", ex);

                return string.Empty;
            }
        }

        /// <summary>
        /// Same shape as FormatVelsalixFailure, using the Baidu error table and the content field.
        /// </summary>
        internal static string FormatBaiduFailure(Privonex.baiduapi.ApiResHeader aApiResHeader)
        {
            try
            {
                if (aApiResHeader != null && aApiResHeader.failures != null && aApiResHeader.failures.Count > 0)
                {
                    string aMessage = string.Empty;

                    if (ErrorManager.Baidu.ExistErrorCode(aApiResHeader.failures[0].code))
                    {
                        aMessage = ErrorManager.Baidu.GetErrorMessage(aApiResHeader.failures[0].code);
                    }
                    else
                    {
                        aMessage = aApiResHeader.failures[0].message;
                    }

                    if (!string.IsNullOrEmpty(aApiResHeader.failures[0].content))
                    {
                        aMessage = aMessage + "\nApi消息 " + aApiResHeader.failures[0].content + "\n";
                    }

                    return aMessage;
                }

                return string.Empty;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("ErrorMessageHelper.GetFailureMessage,异常", ex);

                return string.Empty;
            }
        }

        /// <summary>
        /// This follows the Baidu method, but reads the Sogou error table and the content field of
        /// the first failure.
        /// </summary>
        internal static string GetFailureMessage(Privonex.sogouapi.Common.ApiResult aApiResHeader)
        {
            try
            {
                if (aApiResHeader != null && aApiResHeader.failures != null && aApiResHeader.failures.Count > 0)
                {
                    string aMessage = string.Empty;

                    if (ErrorManager.Sogou.ExistErrorCode(aApiResHeader.failures[0].code))
                    {
                        aMessage = ErrorManager.Sogou.GetErrorMessage(aApiResHeader.failures[0].code);
                    }
                    else
                    {
                        aMessage = aApiResHeader.failures[0].message;
                    }

                    if (!string.IsNullOrEmpty(aApiResHeader.failures[0].content))
                    {
                        aMessage = aMessage + "\nApi消息 " + aApiResHeader.failures[0].content + "\n";
                    }

                    return aMessage;
                }

                return string.Empty;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("ErrorMessageHelper.GetFailureMessage,异常", ex);

                return string.Empty;
            }
        }
    }
}
