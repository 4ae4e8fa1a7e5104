/*
 * Builds folder paths under the application's base directory and opens folders, links or a fixed
 * web address through the shell. The data-folder getters create their folder on each read when it
 * is missing, so callers always get a directory that exists. The log path is only combined and
 * never created. Failures while opening are logged instead of thrown.
 */
using System;
using System.IO;
using System.Windows;
using System.Diagnostics;
using Pro.Common;
using Logging;

namespace Privonex.Compete.Manager
{
    public class OpenFileHelper
    {
        /// <summary>
        /// A path containing this text is passed to the shell even when no directory by that name
        /// exists.
        /// </summary>
        private static readonly string LinkMarker = "LINK_MARKER";

        /// <summary>
        /// Public and writable, so reassigning it moves where UserDataTempPath points and is
        /// created.
        /// </summary>
        public static string UserDataBasePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "UserDataBasePath");

        public static string UserDataTempPath
        {
            get
            {
                string appDirPath = Path.Combine(UserDataBasePath, "UserDataTempPath");
                // Directory.CreateDirectory also creates UserDataBasePath, so one read builds both
                // levels.
                return CheckPath(appDirPath);
            }
        }

        private static string CheckPath(string path)
        {
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }
            return path;
        }
        public static void OpenOfficerQQ()
        {
            try
            {
                Process.Start("http://wpa.qq.com/msgrd?v=3&uin=10001&site=qq&menu=yes");
            }
            catch (Exception ex)
            {
                LogProvider.Log.Error("路径打开失败", ex);
            }
        }

        public static void OpenFilePath(string strpath)
        {
            try
            {
                if (string.IsNullOrEmpty(strpath))
                {
                    return;
                }
                // An existing directory opens in the shell. A path that is neither a directory nor
                // marked, such as an existing file, is silently ignored.
                if (strpath.IndexOf(LinkMarker) >= 0 || Directory.Exists(strpath))
                {
                    Process.Start(strpath);
                }
            }
            catch (Exception ex)
            {
                LogProvider.Log.Error("路径打开失败", ex);
            }
        }
        //获取当前程序路径
        public static string ProgramPath
        {
            get
            {
                return AppDomain.CurrentDomain.BaseDirectory;
            }
        }
        //获取日志目录
        public static string ProgramLogPath
        {
            get
            {
                return Path.Combine( AppDomain.CurrentDomain.BaseDirectory, "Logs");
            }
        }
        //获取数据库路径
        public static string CurrentUserDBPath
        {
            get
            {
                // Reading CurrentUserDataPath first ensures UserData exists, so the result is
                // UserData\Bank.
                string path=Path.Combine(CurrentUserDataPath, "Bank");
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory( path);
                }
                return path;
            }
        }
        /// <summary>
        /// 获取当前数据目录
        /// </summary>
        public static string CurrentUserDataPath
        {
            get
            {
                string userpath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "UserData");
                if (!Directory.Exists(userpath))
                {
                    Directory.CreateDirectory( userpath);
                }
                return userpath;
            }
        }
    }
}
