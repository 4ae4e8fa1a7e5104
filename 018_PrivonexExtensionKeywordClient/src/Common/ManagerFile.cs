/*
 * Builds the folder paths the client reads and writes under its base directory, and opens folders
 * or web pages in the shell. The static EProductType, set through SetEproductType, and the
 * logged-in user from AppGlobal decide the per-product and per-user folder names. Paths read
 * before setup or before login therefore point at the default-product or "NotOnline" folders. The
 * user-data getters create their folder if it is missing on each read, while the log, template and
 * update-flag getters only combine the path. It also formats day-stamped keys.
 */
using System;
using Privonex.MainSDK.V2;
using System.IO;
using System.Windows;
using System.Diagnostics;
using Jw.Common;

namespace Privonex.ExtensionKeyword.Client.Common
{
    /// <summary>
    /// 版权类型
    /// </summary>
    public enum EFileProductType
    {
        PExtensionKeyword = 100,
        PExtensionIdea = 101,
    }

    /// <summary>
    /// 文件管理
    /// </summary>
    public class ManagerFile
    {
        /// <summary>
        /// Defaults to the keyword product, so every path built before SetEproductType is called
        /// uses the keyword naming.
        /// </summary>
        public static EFileProductType EProductType { get; private set; } = EFileProductType.PExtensionKeyword;
        /// <summary>
        /// 设置类型
        /// </summary>
        /// <param name="_eproducttype"></param>
        public static void SetEproductType(EProduct _eproducttype)
        {
            // Maps only the two assist products; any other EProduct throws and leaves EProductType
            // unchanged.
            if (_eproducttype == EProduct.ExtenstionsKeywordAssist)
            {
                EProductType = EFileProductType.PExtensionKeyword;
            }
            else if (_eproducttype == EProduct.ExtenstionsIdeaAssist)
            {
                EProductType = EFileProductType.PExtensionIdea;
            }
            else
            {
                throw new Exception("设置类型，设置未知类型。" + _eproducttype);
            }
        }

        /// <summary>
        /// 程序的路径
        /// </summary>
        public static string ProgramPath
        {
            get
            {
                return AppDomain.CurrentDomain.BaseDirectory;
            }
        }
        /// <summary>
        /// 程序中日志保存的路径
        /// </summary>
        public static string ProgramLogPath
        {
            get
            {
                return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "logs");
            }
        }
        /// <summary>
        /// 用户模板路径
        /// </summary>
        public static string UserTemplatePath
        {
            get
            {
                // Does not create the folder, unlike the user-data getters below.
                return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, getTemplateEndStr());
            }
        }

        /// <summary>
        /// 获得结尾资源名称
        /// </summary>
        /// <returns></returns>
        private static string getTemplateEndStr()
        {
            string strCommon = "userTemplate";
            switch (EProductType)
            {
                case EFileProductType.PExtensionKeyword: return strCommon;
                // Only the idea product gets a suffix, e.g. "userTemplate.idea"; the keyword
                // product keeps the plain name.
                case EFileProductType.PExtensionIdea: return strCommon + ".idea";
            }
            // Reached only for a value outside the two named members, in which case the folder
            // name is the enum's own text.
            return EProductType.ToString();
        }

        /// <summary>
        /// 用户数据的主路径
        /// </summary>
        public static string UserDataPath
        {
            get
            {
                // Prefixes the result of getPathEndStr with "userData", so a user whose UMid is 42
                // under the keyword product gets "userDatauserData42", and with no user
                // "userDataNotOnline".
                string currentUserDataPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "userData" + getPathEndStr());
                if (!Directory.Exists(currentUserDataPath))
                {
                    Directory.CreateDirectory(currentUserDataPath);
                }
                return currentUserDataPath;
            }
        }
        /// <summary>
        /// 下载记录的路径
        /// </summary>
        public static string UserDataTempPath
        {
            get
            {
                // Reading UserDataPath here also creates the parent folder first.
                string dir = Path.Combine(UserDataPath, "tempData");
                if (!Directory.Exists(dir))
                {
                    Directory.CreateDirectory(dir);
                }
                return dir;
            }
        }
        /// <summary>
        /// 当前用户数据目录
        /// </summary>
        public static string CurrentUserDataPath
        {
            get
            {
                // Unlike UserDataPath this has no extra prefix, so the same user 42 maps to
                // "userData42" directly under the base directory.
                var path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, getPathEndStr());
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }
                return path;
            }
        }

        /// <summary>
        /// 获得主路径的结束语
        /// </summary>
        /// <returns></returns>
        private static string getPathEndStr()
        {
            // Used when no user is logged in, so data written before login lands in one shared
            // folder.
            string str = "NotOnline";
            if (AppGlobal.CurrentUser != null)
            {
                str = "userData" + AppGlobal.CurrentUser.UMid;
            }
            if (EProductType == EFileProductType.PExtensionKeyword)
            {
                return str;
            }
            // Non-keyword products append the enum name, e.g. "userData42.PExtensionIdea".
            return str + "." + EProductType;
        }

        /// <summary>
        /// 下载账户记录的路径基本目录
        /// </summary>
        public static string CurrentUserDownAccountDataPathBase
        {
            get
            {
                // Each read goes through CurrentUserDataPath, which may create that folder as
                // well.
                var path = Path.Combine(CurrentUserDataPath, "DownRecord");
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }
                return path;
            }
        }
        /// <summary>
        /// 下载账户的数据存储路径
        /// </summary>
        public static string CurrentUserDownAccountDataPath
        {
            get
            {
                var v = DateTime.Now;
                // Uses the local date, so a new subfolder starts each day and two reads on either
                // side of midnight return different folders; callers that must keep files together
                // should read this once.
                string subFold = v.ToString("yyyyMMdd");
                var path = Path.Combine(CurrentUserDownAccountDataPathBase, subFold);
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }
                return path;
            }
        }
        /// <summary>
        /// 更新标志的目录
        /// </summary>
        public static string UpdateFlagPath
        {
            get
            {
                return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "updateFlag");
            }
        }

        /// <summary>
        /// 打开文件路径
        /// </summary>
        /// <param name="strpath"></param>
        public static void OpenFilePath(string strpath)
        {
            try
            {
                if (string.IsNullOrEmpty(strpath))
                {
                    return;
                }
                // Only strings containing "http:" and existing directories are started; an
                // existing file or any other string is ignored without a log entry.
                if (strpath.IndexOf("http:") >= 0 || Directory.Exists(strpath))
                {
                    Process.Start(strpath);
                    return;
                }
            }
            catch (System.Exception ext)
            {
                // Start failures are logged and swallowed, so callers get no signal that nothing
                // opened.
                ExLog.Common.Print.Error("打开文件路径出错", ext);
            }
        }
        /// <summary>
        /// 打开官方客服QQ
        /// </summary>
        public static void OpenOfficerQQ()
        {
            try
            {
                // Any product type other than these two opens nothing.
                if (EProductType == EFileProductType.PExtensionKeyword)
                {
                    Process.Start("http://wpa.qq.com/msgrd?v=3&uin=100000001&site=qq&menu=yes");
                }
                else if (ManagerFile.EProductType == EFileProductType.PExtensionIdea)
                {
                    Process.Start("http://wpa.qq.com/msgrd?v=3&uin=100000001&site=qq&menu=yes");
                }
            }
            catch (System.Exception ext)
            {
                ExLog.Common.Print.Error("打开文件路径出错", ext);
            }
        }

        /// <summary>
        /// 获得DBKeyDayTiemStamp  
        ///  2017/10/24 11:55:27
        /// </summary>
        /// <returns></returns>
        public static string getDBkeyMonthTimestamp()
        {
            return getDBkeyMonthTimestamp(DateTime.Now);
        }

        /// <summary>
        /// 获得DBkeyMonth 时间戳
        ///  2017/10/24 11:55:27
        /// </summary>
        /// <param name="date"></param>
        /// <returns></returns>
        public static string getDBkeyMonthTimestamp(DateTime date)
        {
            // Produces "Day" followed by the eight-digit year, month and day, so all calls on one
            // calendar day yield the same key.
            return "Day" + date.ToString("yyyyMMdd");
        }
    }
}
