/*
 * Turns the failure lists returned by four ad-platform APIs into one display string per call. A
 * known error code is looked up in the matching ErrorManager table, and the failure's own text is
 * added between the shared replacement and suffix strings. The first formatter walks every failure
 * and joins them with a separator; the other three read only the first failure. All four return an
 * empty string for null or empty input and, after logging, for any exception.
 */
using System;
using System.Collections.Generic;

namespace App.ErrorMessages
{
    class ErrorMessageFormatter
    {
        /// <summary>
        /// For each non-null item it appends, in order: the mapped text when the code is known,
        /// then the message wrapped in the replacement and suffix strings (or desc when message is
        /// empty), then the split string. Example: two items with known codes and messages give
        /// code text, wrapped message, split, code text, wrapped message, split, so the result ends
        /// with a trailing separator.
        /// </summary>
        internal static string FormatQh360Failures(List<Privonex.zenriria.Common.FailureItem> failures)
        {
            try
            {
                string returnString = "";

                if(failures!=null && failures.Count > 0)
                {
                    foreach(var item in failures)
                    {
                        // Null entries are skipped entirely and add no separator.
                        if(item != null)
                        {
                            if (Privonex.Platform.Domain.ApiErrors.ErrorManager.Dianjing.ExistErrorCode(item.code))
                            {
                                string errorCode = Privonex.Platform.Domain.ApiErrors.ErrorManager.Dianjing.GetErrorMessage(item.code);
                                returnString = returnString + Privonex.Platform.Client.MyStrings.ApiFaults.GetApiDianjingError() + errorCode;
                            }
                            // message takes priority over desc; desc is used only when message is
                            // null or empty, and an item with neither still adds the separator.
                            if (!string.IsNullOrEmpty(item.message))
                            {
                                returnString = returnString + Privonex.Platform.Client.MyStrings.ApiFaults.MessageReplacment() + item.message + Privonex.Platform.Client.MyStrings.ApiFaults.MessageSuffix();
                            }
                            else if (!string.IsNullOrEmpty(item.desc))
                            {
                                returnString = returnString + Privonex.Platform.Client.MyStrings.ApiFaults.MessageReplacment() + item.desc + Privonex.Platform.Client.MyStrings.ApiFaults.MessageSuffix();
                            }

                            returnString = returnString + Privonex.Platform.Client.MyStrings.ApiFaults.MessageSplit();
                        }
                    }
                }

                return returnString;
            }
            catch (Exception ex)
            {
                // Any exception from the error tables or string helpers is logged and collapses to
                // an empty string, the same value returned when there are no failures.
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(Privonex.Platform.Client.MyStrings.ApiFaults.GetErrors_MessageError(), ex);
                return string.Empty;
            }
        }

        /// <summary>
        /// Reads only Failures[0]: when its code is known, the mapped text replaces the raw
        /// message, and a non-empty description is appended between the replacement and suffix
        /// strings. Later failures in the list are ignored.
        /// </summary>
        internal static string FormatVelsalixFailures(Privonex.shenmaapi.ApiResHeader data)
        {
            try
            {
                if (data != null && data.Failures != null && data.Failures.Count > 0)
                {
                    string returnString = string.Empty;

                    if (Privonex.Platform.Domain.ApiErrors.ErrorManager.Velsalix.ExistErrorCode(data.Failures[0].code))
                    {
                        returnString = Privonex.Platform.Domain.ApiErrors.ErrorManager.Velsalix.GetErrorMessage(data.Failures[0].code);
                    }
                    else
                    {
                        // An unknown code falls back to the API's raw message, which may itself be
                        // null or empty; the result can then be just the wrapped description.
                        returnString = data.Failures[0].message;
                    }

                    if (!string.IsNullOrEmpty(data.Failures[0].description))
                    {
                        returnString = returnString + Privonex.Platform.Client.MyStrings.ApiFaults.MessageReplacment() + data.Failures[0].description + Privonex.Platform.Client.MyStrings.ApiFaults.MessageSuffix();
                    }

                    return returnString;
                }

                return string.Empty;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(Privonex.Platform.Client.MyStrings.ApiFaults.GetErrors_MessageError(), ex);
                return string.Empty;
            }
        }

        /// <summary>
        /// Same first-failure rule as the formatter above, but this response type uses a lower-case
        /// failures list and appends its content field instead of a description.
        /// </summary>
        internal static string FormatBaiduFailures(Privonex.baiduapi.ApiResHeader data)
        {
            try
            {
                if (data != null && data.failures != null && data.failures.Count > 0)
                {
                    string returnString = string.Empty;

                    if (Privonex.Platform.Domain.ApiErrors.ErrorManager.Baidu.ExistErrorCode(data.failures[0].code))
                    {
                        returnString = Privonex.Platform.Domain.ApiErrors.ErrorManager.Baidu.GetErrorMessage(data.failures[0].code);
                    }
                    else
                    {
                        returnString = data.failures[0].message;
                    }

                    if (!string.IsNullOrEmpty(data.failures[0].content))
                    {
                        returnString = returnString + Privonex.Platform.Client.MyStrings.ApiFaults.MessageReplacment() + data.failures[0].content + Privonex.Platform.Client.MyStrings.ApiFaults.MessageSuffix();
                    }

                    return returnString;
                }

                return string.Empty;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(Privonex.Platform.Client.MyStrings.ApiFaults.GetErrors_MessageError(), ex);
                return string.Empty;
            }
        }

        /// <summary>
        /// Same shape as the formatter above, for a different API result type and error table; only
        /// the first failure's code, message and content are used.
        /// </summary>
        internal static string FormatSogouFailures(Privonex.sogouapi.Common.ApiResult data)
        {
            try
            {
                if (data != null && data.failures != null && data.failures.Count > 0)
                {
                    string returnString = string.Empty;

                    if (Privonex.Platform.Domain.ApiErrors.ErrorManager.Sogou.ExistErrorCode(data.failures[0].code))
                    {
                        returnString = Privonex.Platform.Domain.ApiErrors.ErrorManager.Sogou.GetErrorMessage(data.failures[0].code);
                    }
                    else
                    {
                        returnString = data.failures[0].message;
                    }

                    if (!string.IsNullOrEmpty(data.failures[0].content))
                    {
                        returnString = returnString + Privonex.Platform.Client.MyStrings.ApiFaults.MessageReplacment() + data.failures[0].content + Privonex.Platform.Client.MyStrings.ApiFaults.MessageSuffix();
                    }

                    return returnString;
                }

                return string.Empty;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(Privonex.Platform.Client.MyStrings.ApiFaults.GetErrors_MessageError(), ex);
                return string.Empty;
            }
        }
    }
}
