/*
 * Builds and reads the failure records (ApiResFailure, and the ApiResHeader that carries a list of
 * them) used for Velsalix API errors. The factory methods create failures with code 3 or a
 * caller-given code. Their description is always "系统错误" and their message comes from the caller.
 * The reader methods turn failures into display text or pull out a code, returning "" or 0 when
 * there is nothing to read. The ApiResHeader message overload hands its list to the list overload.
 * Every method catches exceptions, logs them through AppLog and returns the default it prepared
 * before its try block.
 */
using System;
using System.Collections.Generic;
using Privonex.shenmaapi;
using Privonex.toutiaoapi;
using AppLogging;
using Privonex.AccountWarning.Domain.ApiErrors;

namespace Privonex.AccountWarning.Client.BLL.Velsalix
{
    /// <summary>
    /// 神马API错误帮助通用类
    /// </summary>
    public class VelsalixAPIFailureHelper
    {
        /// <summary>
        /// 获取请求出错的自定义错误对象
        /// </summary>
        /// <param name="aMessage"></param>
        /// <returns></returns>
        public static ApiResHeader GetSystemFailure(string aMessage)
        {
            // Header status 3 goes with failure code 3, the same code that GetSysFailure and
            // GetSysFailures use.
            ApiResHeader rv = new ApiResHeader();
            rv.status = 3;
            // The list is created before the try, so a header whose failure could not be built
            // still has a non-null, empty Failures list.
            rv.Failures = new List<ApiResFailure>();
            try
            {
                ApiResFailure fail = new ApiResFailure();
                fail = new ApiResFailure()
                {
                    code = 3L,
                    description = "系统错误",
                    message = aMessage,
                };
                rv.Failures.Add(fail);
            }
            catch (Exception ex)
            {
                AppLog.Log.Print.Error(ex);
            }
            return rv;
        }

        /// <summary>
        /// 获取自定义错误对象
        /// </summary>
        /// <param name="code"></param>
        /// <param name="aMessage"></param>
        /// <returns></returns>
        public static ApiResFailure GetCustomFailure(int code, string aMessage="")
        {
            // This default instance is what the caller gets if building the initialized object
            // throws; otherwise it is replaced.
            ApiResFailure rv = new ApiResFailure();
            try
            {
                rv  = new ApiResFailure()
                {
                    code = code,
                    description = "系统错误",
                    message = aMessage,
                };
            }
            catch (Exception ex)
            {
                AppLog.Log.Print.Error( ex);
            }
            return rv;
        }

        /// <summary>
        /// 获取请求出错的自定义错误对象列表
        /// </summary>
        /// <param name="code"></param>
        /// <param name="aMessage"></param>
        /// <returns></returns>
        public static List<ApiResFailure> GetcustomFailures(int code, string aMessage="")
        {
            // Created outside the try so the caller always gets a non-null list, empty if building
            // the failure threw.
            List<ApiResFailure> rv = new List<ApiResFailure>();
            try
            {
                rv = new List<ApiResFailure>();
                ApiResFailure fail = new ApiResFailure()
                {
                    code = code,
                    description = "系统错误",
                    message = aMessage,
                };
                rv.Add(fail);
            }
            catch (Exception ex)
            {
                AppLog.Log.Print.Error( ex);
            }
            return rv;
        }

        /// <summary>
        /// 获取错误信息
        /// </summary>
        /// <param name="aHeader"></param>
        /// <returns></returns>
        public static string GetFailureMessage(ApiResHeader aHeader)
        {
            try
            {
                // A null header, a null list or an empty list all give "".
                if (aHeader != null
                    && aHeader.Failures!=null
                    && aHeader.Failures.Count>0)
                {
                    // Delegates so header messages use exactly the list formatting, including the
                    // trailing ";" per failure.
                    return GetFailureMessage(aHeader.Failures);
                }
            }
            catch (Exception ex)
            {
                AppLog.Log.Print.Error( "获取错误信息异常。", ex);
            }
            return "";
        }

        /// <summary>
        /// 获取错误信息
        /// </summary>
        /// <param name="aFail"></param>
        /// <returns></returns>
        public static string GetFailureMessage(ApiResFailure aFail)
        {
            var rv="";
            try
            {
                if (aFail != null)
                {
                    // A code known to ErrorManager.Velsalix replaces aFail.message entirely;
                    // otherwise the failure's own message is used. Example: unknown code, message
                    // "timeout", description "系统错误" gives "timeout(系统错误)".
                    if (ErrorManager.Velsalix.ExistErrorCode(aFail.code))//根据错误码返回指定的错误信息
                    {
                        rv = ErrorManager.Velsalix.GetErrorMessage(aFail.code);
                    }
                    else
                    {
                        rv = aFail.message;
                    }

                    if (!string.IsNullOrEmpty(aFail.description))
                    {
                        rv = rv + "(" + aFail.description + ")";
                    }
                }
            }
            catch (Exception ex)
            { AppLog.Log.Print.Error(ex); }
            // A null failure gives "".
            return rv;
        }

        /// <summary>
        /// 获取失败原因的Code
        /// </summary>
        /// <param name="aFail"></param>
        /// <returns></returns>
        public static long GetFailureCode(ApiResFailure aFail)
        {
            try
            {
                if (aFail != null)
                {
                    // Code 0 is also the fallback for null or an exception, so a result of 0
                    // cannot be told apart from a real code 0.
                    return aFail.code;
                }
            }
            catch (Exception ex)
            { AppLog.Log.Print.Error(ex); }
            return 0;
        }

        /// <summary>
        /// 获取失败原因的Code
        /// </summary>
        /// <param name="aFails"></param>
        /// <returns></returns>
        public static long GetFailureCode(List<ApiResFailure> aFails)
        {
            try
            {
                if (aFails != null && aFails.Count > 0)
                {
                    // Only the first element is read; if it is null the result is 0, even when
                    // later entries have codes.
                    if (aFails[0] != null)
                    { return aFails[0].code; }
                }
            }
            catch (Exception ex)
            { AppLog.Log.Print.Error(ex); }
            return 0;
        }

        /// <summary>
        /// 获取错误信息
        /// </summary>
        /// <param name="aFails"></param>
        /// <returns></returns>
        public static string GetFailureMessage(List<ApiResFailure> aFails)
        {
            var rv = "";
            try
            {
                if (aFails != null && aFails.Count > 0)
                {
                    // Null entries are skipped, and every non-null entry adds one segment ending
                    // in ";".
                    foreach (var aFail in aFails)
                    {
                        if (aFail != null)
                        {
                            if (ErrorManager.Velsalix.ExistErrorCode(aFail.code))//根据错误码返回指定的错误信息
                            {
                                var subrv = ErrorManager.Velsalix.GetErrorMessage(aFail.code);
                                // This opens with "(" and closes nothing here. Example: known code
                                // with registry text "R" and message "m" gives "(R(m);".
                                rv = rv + "(" + subrv;
                            }
                            // Message wins over description, and description is only used when
                            // message is empty. Example: unknown codes, one failure with message
                            // "a", then one with only description "d", give "(a);(d);". An entry
                            // with neither gives just ";".
                            if (!string.IsNullOrEmpty(aFail.message))
                            {
                                rv = rv + "(" + aFail.message + ")";
                            }
                            else if (!string.IsNullOrEmpty(aFail.description))
                            {
                                rv = rv + "(" + aFail.description + ")";
                            }
                            rv += ";";
                        }
                    }
                }
            }
            catch (Exception ex)
            { AppLog.Log.Print.Error(ex); }
            return rv;
        }

        /// <summary>
        /// With the default argument, message and description both read "系统错误".
        /// </summary>
        public static ApiResFailure GetSysFailure(string aMessage = "系统错误")
        {
            ApiResFailure rv = new ApiResFailure();
            try
            {
                rv = new ApiResFailure()
                {
                    code = 3L,
                    description = "系统错误",
                    message = aMessage,
                };
            }
            catch (Exception ex)
            {
                AppLog.Log.Print.Error(ex);
            }
            return rv;
        }

        /// <summary>
        /// Same code and description as GetSysFailure but with an empty default message, wrapped in
        /// a one-item list; equivalent in shape to GetcustomFailures(3, aMessage).
        /// </summary>
        public static List<ApiResFailure> GetSysFailures(string aMessage = "")
        {
            List<ApiResFailure> rv = new List<ApiResFailure>();
            try
            {
                rv = new List<ApiResFailure>();
                ApiResFailure fail = new ApiResFailure()
                {
                    code = 3L,
                    description = "系统错误",
                    message = aMessage,
                };
                rv.Add(fail);
            }
            catch (Exception ex)
            {
                AppLog.Log.Print.Error(ex);
            }
            return rv;
        }
    }

}
