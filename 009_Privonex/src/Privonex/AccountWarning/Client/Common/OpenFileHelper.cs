/*
 * Groups shell actions and local folders for the client: it opens web pages and folders through
 * Process.Start and exposes the log and temp directories. Each opening method catches and logs its
 * own errors, so callers are not interrupted when a target cannot be opened. The directory
 * properties go through GetPath, which creates the folder on any read where it is missing.
 */
using System;
using System.Diagnostics;
using System.IO;
using Privonex.AccountWarning.Client.Manager;
using AppLogging;

namespace Privonex.AccountWarning.Client.Common
{
    /// <summary>
    /// 打开文件帮助类
    /// </summary>
    public class OpenFileHelper
    {
        /// <summary>
        /// 用户数据存储目录
        /// </summary>
        public static string UserDataBasePath = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "UserData");
        /// <summary>
        /// 程序根目录
        /// </summary>
        public static string ProgramPath = System.AppDomain.CurrentDomain.BaseDirectory;
        /// <summary>
        /// 程序输出日志目录
        /// </summary>
        public static string ProgramLogPath
        {
            get
            {
                return GetPath(Path.Combine(ProgramPath, "Log"));
            }
        }
        /// <summary>
        /// 程序临时目录
        /// </summary>
        public static string UserDataTempPath
        {
            get
            {
                // This temp folder lives under UserData, not directly under the program directory
                // as PathConfig.TempPath does.
                return GetPath(Path.Combine(UserDataBasePath, "temp"));
            }
        }
        /// <summary>
        /// 打开意见反馈QQ
        /// </summary>
        public static void OpenOfficerQQ()
        {
            try
            {
                var url = "https://jq.qq.com/?_wv=1027&k=SUPPORT_GROUP_KEY";
                if (UserManager.SoftAboutUs != null)
                {
                    // The feedback link comes from the first entry of the SoftAboutUs group whose
                    // gname is counselorqq in any letter case. If that group or its list is
                    // missing or empty, the built-in address is kept.
                    var modes = UserManager.SoftAboutUs.Find(c => c.gname.ToLower() == "counselorqq");
                    if (modes != null && modes.list != null && modes.list.Count > 0)
                    {
                        url = modes.list[0].link;
                    }

                }
                Process.Start(url);
            }
            catch (Exception e)
            {
                AppLog.Log.Print.Error("打开意见反馈QQ失败:", e);
            }
        }

        /// <summary>
        /// 打开文件路径
        /// </summary>
        public static void OpenFilePath(string strpath)
        {
            try
            {
                if (string.IsNullOrEmpty(strpath))
                {
                    return;
                }
                // Only strings that contain a drive separator such as C:\ or that name an existing
                // directory are opened, and any other input, such as a relative file path, is
                // ignored without a log entry.
                if (strpath.IndexOf(@":\") >= 0 || Directory.Exists(strpath) == true)
                {
                    Process.Start(strpath);
                }
            }
            catch (Exception e)
            {
                AppLog.Log.Print.Error("打开文件路径失败！", e);
            }
        }

        /// <summary>
        /// 打开权限对比
        /// </summary>
        public static void OpenPermissionCompare()
        {
            try
            {
                Process.Start("https://www.vendor.example/product/detail/3928.html");
            }
            catch (Exception e)
            {
                AppLog.Log.Print.Error("打开文件路径失败！", e);
            }
        }
        /// <summary>
        /// 打开VIP特权说明
        /// </summary>
        public static void OpenVipInfo()
        {
            try
            {
                Process.Start("https://www.vendor.example/site/vip");
            }
            catch (Exception e)
            {
                AppLog.Log.Print.Error("打开文件路径失败！", e);
            }
        }

        /// <summary>
        /// 获取目录，没有则创建
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        private static string GetPath(string path)
        {
            // A creation failure is not caught here, so it surfaces as an exception from whichever
            // property called GetPath.
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }
            return path;
        }
    }
}
