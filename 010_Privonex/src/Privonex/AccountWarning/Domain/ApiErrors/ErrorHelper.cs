/*
 * Maps numeric or string error codes to localized messages held in resource sets. ErrorManager
 * exposes four shared ErrorHelper instances, each bound to a different ResourceManager, and
 * callers pick one and either test a code or fetch its text. Both operations look up the key
 * "Code_" plus the code, and swallow lookup exceptions after logging them.
 */
using System;
using System.Text;
using System.Resources;
using Logging;

namespace Privonex.AccountWarning.Domain.ApiErrors
{
    public class ErrorManager
    {
        /// <summary>
        /// Each helper is built once, when ErrorManager is first used, and shared by all callers;
        /// the four differ only in the resource set they read.
        /// </summary>
        public static ErrorHelper Baidu = new ErrorHelper(App.Resources2.ResourceStrings.ResourceManager);
        public static ErrorHelper Dianjing = new ErrorHelper(DianjingResources.DianjingResourceSet.ResourceManager);
        public static ErrorHelper Velsalix = new ErrorHelper(App.Resources.ResourceStrings.ResourceManager);
        public static ErrorHelper Sogou = new ErrorHelper(App.Resources3.ResourceStrings.ResourceManager);
    }

    public class ErrorHelper
    {
        /// <summary>
        /// 错误码消息实体
        /// </summary>
        private ResourceManager _resourceManager { get; set; }

        public ErrorHelper(ResourceManager aResourceManager)
        {
            _resourceManager = aResourceManager;
        }

        /// <summary>
        /// 是否存在当前错误码
        /// </summary>
        public bool ExistErrorCode(string code)
        {
            try
            {
                // For code "1001" the key is "Code_1001"; a missing key gives null, so missing and
                // empty entries both count as absent.
                if (string.IsNullOrEmpty(_resourceManager.GetString("Code_" + code)))
                {
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                // A lookup exception, such as when no resource set can be found, is logged and
                // reported as absent rather than rethrown.
                LogContext.GetLogParent().Print.Error("错误码解析失败", ex);
                return false;
            }
        }

        /// <summary>
        /// 是否存在当前错误码
        /// </summary>
        public bool ExistErrorCode(long code)
        {
            try
            {
                if (string.IsNullOrEmpty(_resourceManager.GetString("Code_" + code.ToString())))
                {
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                LogContext.GetLogParent().Print.Error("错误码解析失败", ex);
                return false;
            }
        }

        /// <summary>
        /// 获取Code错误码对应消息
        /// </summary>
        public string GetErrorMessage(string code)
        {
            try
            {
                string Msg = string.Empty;
                // A null code yields the bare key "Code_".
                Msg = _resourceManager.GetString("Code_" + code);
                if (string.IsNullOrEmpty(Msg))
                {
                    // The fallback keeps the code visible: 1001 gives "错误码[1001]".
                    return "错误码[" + code + "]";
                }
                return Msg;
            }
            catch (Exception ex)
            {
                LogContext.GetLogParent().Print.Error(ex);
                return "错误码[" + code + "]";
            }
        }

        /// <summary>
        /// 获取错误码对应消息
        /// </summary>
        public string GetErrorMessage(long code)
        {
            try
            {
                string Msg = string.Empty;
                // Formatting with ToString means 42 and "42" resolve to the same key.
                Msg = _resourceManager.GetString("Code_" + code.ToString());
                if (string.IsNullOrEmpty(Msg))
                {
                    return "错误码[" + code + "]";
                }
                return Msg;
            }
            catch (Exception ex)
            {
                // Failures return the same text as a missing entry, so callers get a string and
                // never null.
                LogContext.GetLogParent().Print.Error(ex);
                return "错误码[" + code + "]";
            }
        }
    }
}
