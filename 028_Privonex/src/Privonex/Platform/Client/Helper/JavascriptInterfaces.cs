/*
 * Builds the JSON parameter strings that the keyword page's front-end script asks the C# side for.
 * Every entry point goes through _GetBaseParams. That helper assembles a string dictionary from
 * the main window handle, the query keyword, the current session and the logged-in user. The entry
 * point then serializes that dictionary with MyJson. Failures never reach the script: the helper
 * returns null, and each entry point turns null or any exception into an empty string after
 * logging under its own label.
 */
using Privonex.MainSDK;
using Privonex.MainSDK.Models;
using Privonex.Platform.Client.Manager;
using Privonex.Platform.Client.Manager.Control;
using Privonex.MainSDK.V2;
using Privonex.MainSDK.V2.Common;
using Privonex.Platform.Domain.Common;
using Pro.Common;
using System;
using System.Collections.Generic;
using System.Windows;
namespace Privonex.Platform.Client.Helper
{
    /// <summary>
    /// A container for the nested script API classes; it has no members of its own.
    /// </summary>
    internal class JavascriptInterfaces
    {
        /// <summary>
        /// 其他JS相关的接口统一放到这里咯~;
        /// </summary>
        public class KeywordScriptApi
        {
            #region "前端JS调用后端C#接口"

            /// <summary>
            /// 根据参数返回获取公共参数dictionary对象;
            /// </summary>
            /// <param name="keyNo"></param>
            /// <returns></returns>
            static Dictionary<string, string> _GetBaseParams(string keyNo)
            {
                try
                {
                    // A new dictionary is built on every call, so a key added by a caller, such as
                    // select_id, never carries over into later calls.
                    Dictionary<string, string> _DicParam = new Dictionary<string, string>();
                    // The main window handle is read inside a delegate handed to
                    // InvokeHelper.Invoke with the main window. main_handle is present only if
                    // that delegate has run before the dictionary is returned; the other keys are
                    // set on the calling thread.
                    InvokeHelper.Invoke(ControlManager.MainWindow,
                        () =>
                        {
                            _DicParam["main_handle"] = RuntimeManager.MainHandle.ToString();
                        }, "超市关键词前端调用C#-获取公共参数字典");

                    // query_keyword is stored exactly as passed; a null keyNo becomes a null value
                    // rather than an exception, since a dictionary value may be null.
                    _DicParam["query_keyword"] = keyNo;

                    ResSession _Session = ApiConfigSet.GetSession();
                    // Session keys are added only when a session exists, so the script must cope
                    // with session_id and access_token being absent.
                    if (_Session != null)
                    {
                        _DicParam["session_id"] = _Session.SessionID;
                        _DicParam["access_token"] = _Session.Accesstoken;
                    }

                    // login_info holds the whole current user already serialized to a JSON string,
                    // so it appears as a string value inside the outer JSON, not as a nested
                    // object.
                    if (RuntimeManager.CurrrentUser != null)
                    {
                        // 需要通过公共函数去转化;
                        _DicParam["login_info"] = MyJson.SerializeObject(RuntimeManager.CurrrentUser);
                    }

                    return _DicParam;
                }
                catch (Exception ee)
                {
                    // Any failure discards the partly filled dictionary and returns null; every
                    // caller below turns that null into an empty string.
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("超市关键词前端调用C#-获取公共参数字典", ee);
                    return null;
                }
            }

            #region "超市关键词页面API"

            /// <summary>
            /// <para>取得选中词的目录树接口  d-catstep-cat-gettreebyid  query_keyword 检索词</para>
            /// </summary>
            /// <param name="keyNo"></param>
            /// <returns></returns>
            internal static string Javascript_d_catstep_cat_gettreebyid(string keyNo)
            {
                try
                {
                    Dictionary<string, string> DicParam = _GetBaseParams(keyNo);
                    // Output is the base dictionary unchanged, e.g. an object with query_keyword,
                    // main_handle and, when available, session_id, access_token and login_info; an
                    // empty string tells the script the parameters could not be built.
                    if (DicParam != null)
                    {
                        return MyJson.SerializeObject(DicParam);
                    }
                    return string.Empty;
                }
                catch (Exception ee)
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("超市关键词页面API", ee);
                    return string.Empty;
                }
            }

            /// <summary>
            /// 带选中词id的公共参数  select_id 选中词id
            /// </summary>
            /// <param name="keyNo"></param>
            /// <param name="selectId"></param>
            /// <returns></returns>
            internal static string Javascript_d_select_word(string keyNo, long selectId)
            {
                try
                {
                    Dictionary<string, string> DicParam = _GetBaseParams(keyNo);
                    if (DicParam != null)
                    {
                        // selectId is written as decimal text, e.g. 42 becomes "42"; this is the
                        // only entry point that adds a key beyond the base set.
                        DicParam["select_id"] = selectId.ToString();
                        return MyJson.SerializeObject(DicParam);
                    }
                    return string.Empty;
                }
                catch (Exception ee)
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("超市关键词页面API-选中词", ee);
                    return string.Empty;
                }
            }

            /// <summary>
            /// 每个页面初始化，需要先调get_init_data接口获取初始化数据  d-catstep-cat-getinitdata
            /// </summary>
            /// <param name="keyNo"></param>
            /// <returns></returns>
            internal static string Javascript_d_get_init_data(string keyNo)
            {
                try
                {
                    // Gives the same JSON as the tree and common-params entry points; only the log
                    // label used on failure differs.
                    Dictionary<string, string> DicParam = _GetBaseParams(keyNo);
                    if (DicParam != null)
                    {
                        return MyJson.SerializeObject(DicParam);
                    }
                    return string.Empty;
                }
                catch (Exception ee)
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("超市关键词页面API", ee);
                    return string.Empty;
                }
            }

            /// <summary>
            /// 返回公共参数
            /// </summary>
            /// <param name="keyNo"></param>
            /// <returns></returns>
            internal static string Javascript_d_get_common_params(string keyNo)
            {
                try
                {
                    Dictionary<string, string> DicParam = _GetBaseParams(keyNo);
                    if (DicParam != null)
                    {
                        // Same base-only JSON again; a failure is logged under the common-params
                        // label.
                        return MyJson.SerializeObject(DicParam);
                    }
                    return string.Empty;
                }
                catch (Exception ee)
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("超市关键词页面API-公共参数", ee);
                    return string.Empty;
                }
            }

            #endregion


            #endregion
        }
        public class ReservedScriptApi { }
    }
}
