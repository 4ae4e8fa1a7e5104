/*
 * Builds the on-disk locations for per-user data, and recomputes each property on every read so it
 * follows whatever UserManager.CurrrentUser holds at that moment. Folders nest as UserData under
 * the program base directory, then a folder named by the user's UMid, then one named by Uid. The
 * search-keyword and warning-rule JSON files sit at the UMid level, and the report folder sits at
 * the Uid level. When no user is set, both user levels collapse to UserData itself. None of these
 * properties creates a directory, and TempPath alone is fixed once when the type is initialised.
 */
using System;
using System.IO;
using Privonex.AccountWarning.Client.Manager;

namespace Privonex.AccountWarning.Client.Common.Config
{
    /// <summary>
    /// 路径配置文件
    /// </summary>
    public class PathConfig
    {
        /// <summary>
        /// 程序根目录
        /// </summary>
        private static string ProgramPath = AppDomain.CurrentDomain.BaseDirectory;

        /// <summary>
        /// 用户数据的目录
        /// </summary>
        public static string UserData_UserIDPath
        {
            get
            {
                // With no logged-in user this returns the root, so paths built on it, such as
                // DownloadReportPath, land directly in UserData.
                if (UserManager.CurrrentUser == null)
                {
                    return UserData_RootPath;
                }
                return Path.Combine(UserData_UMainIdPath, UserManager.CurrrentUser.Uid.ToString() + "//");
            }
        }
        /// <summary>
        /// 用户自定义数据的目录
        /// </summary>
        public static string UserData_UMainIdPath
        {
            get
            {
                if (UserManager.CurrrentUser == null)
                {
                    return UserData_RootPath;
                }
                return Path.Combine(UserData_RootPath, UserManager.CurrrentUser.UMid.ToString() + "//");
            }
        }
        /// <summary>
        /// 用户数据根目录
        /// </summary>
        public static string UserData_RootPath
        {
            get
            {
                return Path.Combine(ProgramPath, "UserData");
            }
        }

        /// <summary>
        /// 关键词记录存储文件
        /// </summary>
        public static string SearchRecordFilePath
        {
            get
            {
                return Path.Combine(UserData_UMainIdPath, "SearchConfig.json");
            }
        }

        /// <summary>
        /// 预警规则文件
        /// </summary>
        public static string WarnRuleFilePath
        {
            get
            {
                return Path.Combine(UserData_UMainIdPath, "WarnRule.json");
            }
        }

        /// <summary>
        /// 备份数据的目录
        /// </summary>
        public static string DownloadReportPath
        {
            get
            {
                return Path.Combine(UserData_UserIDPath, "AuthorStaticInfo//");
            }
        }

        /// <summary>
        /// 临时目录
        /// </summary>
        public static string TempPath = Path.Combine(ProgramPath, "temp");
    }
}
