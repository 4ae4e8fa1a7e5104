/*
 * Builds Baidu API failure objects and turns them into display text or numeric codes. The builders
 * return an ApiResHeader or ApiResFailure entries that share the fixed content text 系统错误 and
 * differ only in code and message. GetSystemFailure, GetSysFailure and GetSysFailures use code 3,
 * while the custom variants take a caller code. The readers accept null or empty input and fall
 * back to an empty string or 0, and they ask ErrorManager.Baidu for a registered message when a
 * code is known. Each method catches and logs any exception and returns its default value instead
 * of throwing.
 */
using AppLogging;
using Privonex.AccountWarning.Domain.ApiErrors;
using System.Collections.Generic;
using Privonex.baiduapi;

namespace Privonex.AccountWarning.Client.BLL.Baidu
{
    /// <summary>
    /// 百度API失败
    /// </summary>
    public class BaiduAPIFailureHelper
    {
        /// <summary>
        /// 获取系统错误
        /// </summary>
        /// <param name="aMessage"></param>
        /// <returns></returns>
        public static ApiResHeader GetSystemFailure(string aMessage)
        {
            // The header status and the single failure's code are both 3. Callers get a header
            // whose failures list holds exactly one entry, carrying aMessage as the detail along
            // with the fixed content text.
            ApiResHeader resError = new ApiResHeader();
            resError.status = 3;
            resError.failures = new List<ApiResFailure>();
            try
            {
                ApiResFailure failure = new ApiResFailure();
                failure = new ApiResFailure()
                {
                    code = 3,
                    content = "系统错误",
                    message = aMessage
                };
                resError.failures.Add(failure);
            }
            catch (System.Exception ex)
            {
                AppLog.Log.Print.Error(ex);
            }
            return resError;
        }

        /// <summary>
        /// 返回失败详情Failure
        /// </summary>
        /// <param name="aMessage"></param>
        /// <returns></returns>
        public static ApiResFailure GetCustomFailure(int code, string aMessage = "")
        {
            // The failure is created before the try, so a default instance still comes back if
            // building the populated one throws.
            ApiResFailure failure = new ApiResFailure();
            try
            {
                failure = new ApiResFailure()
                {
                    code = code,
                    content = "系统错误",
                    message = aMessage
                };
            }
            catch (System.Exception ex)
            {
                AppLog.Log.Print.Error(ex);
            }
            return failure;
        }

        /// <summary>
        /// 返回失败详情 Failures
        /// </summary>
        /// <param name="aMessage"></param>
        /// <returns></returns>
        public static List<ApiResFailure> GetcustomFailures(int code, string aMessage = "")
        {
            // The method starts from an empty list, so an empty list rather than null comes back
            // if building the one-entry list throws.
            List<ApiResFailure> failures = new List<ApiResFailure>();
            try
            {
                failures = new List<ApiResFailure>()
                {
                    new ApiResFailure()
                         {
                             code = code,
                             content = "系统错误",
                             message = aMessage
                         }
                };
            }
            catch (System.Exception ex)
            {
                AppLog.Log.Print.Error(ex);
            }
            return failures;
        }

        /// <summary>
        /// 获取失败消息
        /// </summary>
        /// <param name="aHeader"></param>
        /// <returns></returns>
        public static string GetFailureMessage(ApiResHeader aHeader)
        {
            try
            {
                // A null header, a null list or an empty list all yield an empty string. Otherwise
                // the list overload builds the text, so every failure in the header is included.
                if (aHeader != null && aHeader.failures != null && aHeader.failures.Count > 0)
                {
                    return GetFailureMessage(aHeader.failures);
                }
            }
            catch (System.Exception ex)
            {
                AppLog.Log.Print.Error("GetFailureMessage", ex);
            }
            return "";
        }


        /// <summary>
        /// 获取详情
        /// </summary>
        /// <param name="aFail"></param>
        /// <returns></returns>
        public static string GetFailureMessage(ApiResFailure aFail)
        {
            string message = "";
            try
            {
                // A null failure yields an empty string. Unlike the list overload, exactly one
                // text follows the txt_1488 prefix: the registered message when ErrorManager.Baidu
                // knows the code, otherwise the failure's own message. Content is never used here.
                if (aFail != null)
                {
                    if (ErrorManager.Baidu.ExistErrorCode(aFail.code))
                    {
                        string tmpStr = ErrorManager.Baidu.GetErrorMessage(aFail.code);
                        message = message + Pro.Common.Resources.txt_1488 + tmpStr;
                    }
                    else
                    {
                        message = message + Pro.Common.Resources.txt_1488 + aFail.message;
                    }
                }

            }
            catch (System.Exception ex)
            {
                AppLog.Log.Print.Error(ex);
            }
            return message;
        }

        /// <summary>
        /// 获取Code
        /// </summary>
        /// <param name="aFail"></param>
        /// <returns></returns>
        public static long GetFailureCode(ApiResFailure aFail)
        {
            try
            {
                if (aFail != null)
                {
                    // A null failure gives 0, so callers see the same value as for a failure whose
                    // code is 0.
                    return aFail.code;
                }
            }
            catch (System.Exception ex)
            {
                AppLog.Log.Print.Error(ex);
            }
            return 0;
        }

        /// <summary>
        /// 获取Code
        /// </summary>
        /// <param name="aFails"></param>
        /// <returns></returns>
        public static long GetFailureCode(List<ApiResFailure> aFails)
        {
            try
            {
                // Only the first entry's code is read. An empty list or a null first entry gives 0
                // even if later entries carry codes.
                if (aFails != null && aFails.Count > 0 && aFails[0] != null)
                {
                    return aFails[0].code;
                }
            }
            catch (System.Exception ex)
            {
                AppLog.Log.Print.Error(ex);
            }
            return 0;
        }

        /// <summary>
        /// 获取详情
        /// </summary>
        /// <param name="aFails"></param>
        /// <returns></returns>
        public static string GetFailureMessage(List<ApiResFailure> aFails)
        {
            string message = "";
            try
            {
                if (aFails != null && aFails.Count > 0)
                {
                    // Each non-null entry adds up to three parts, in this order. First comes
                    // txt_1488 plus the registered message when the code is known. Next comes the
                    // message wrapped in _key3925 and _key3926, or the content when the message is
                    // empty. Last comes the _key3927 separator. Null entries add nothing.
                    foreach (var aFail in aFails)
                    {
                        if (aFail != null)
                        {
                            if (ErrorManager.Baidu.ExistErrorCode(aFail.code))
                            {
                                string tmpStr = ErrorManager.Baidu.GetErrorMessage(aFail.code);
                                message = message + Pro.Common.Resources.txt_1488 + tmpStr;
                            }
                            // The message takes priority over content. When both are empty, only
                            // the registered text (if any) and the separator are appended for this
                            // entry.
                            if (!string.IsNullOrEmpty(aFail.message))
                            {
                                message = message + Pro.Common.Resources._key3925 + aFail.message + Pro.Common.Resources._key3926;
                            }
                            else if (!string.IsNullOrEmpty(aFail.content))
                            {
                                message = message + Pro.Common.Resources._key3925 + aFail.content + Pro.Common.Resources._key3926;
                            }
                            message += Pro.Common.Resources._key3927;
                        }

                    }
                }

            }
            catch (System.Exception ex)
            {
                AppLog.Log.Print.Error(ex);
            }
            return message;
        }

        /// <summary>
        /// 返回失败详情Failure
        /// </summary>
        /// <param name="aMessage"></param>
        /// <returns></returns>
        public static ApiResFailure GetSysFailure(string aMessage = "系统错误")
        {
            // The default aMessage equals the fixed content text, so a call with no argument
            // yields code 3 with content and message both set to 系统错误.
            ApiResFailure failure = new ApiResFailure();
            try
            {
                failure = new ApiResFailure()
                {
                    code = 3,
                    content = "系统错误",
                    message = aMessage
                };
            }
            catch (System.Exception ex)
            {
                AppLog.Log.Print.Error(ex);
            }
            return failure;
        }

        /// <summary>
        /// 返回失败详情 Failures
        /// </summary>
        /// <param name="aMessage"></param>
        /// <returns></returns>
        public static List<ApiResFailure> GetSysFailures(string aMessage = "")
        {
            // This has the same shape as GetcustomFailures, but the code is fixed at 3 and the
            // message is empty by default.
            List<ApiResFailure> failures = new List<ApiResFailure>();
            try
            {
                failures = new List<ApiResFailure>()
                {
                    new ApiResFailure()
                         {
                             code = 3,
                             content = "系统错误",
                             message = aMessage
                         }
                };
            }
            catch (System.Exception ex)
            {
                AppLog.Log.Print.Error(ex);
            }
            return failures;
        }



    }
}
