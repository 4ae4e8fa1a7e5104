/*
 * Builds the folder and file paths the program uses under its base directory, and opens folders or
 * web pages through the shell. A static product type, which defaults to the keyword product and
 * changes only through SetEproductType, chooses folder names and which page OpenOfficerQQ opens.
 * The user-data paths also read AppGlobal.CurrentUser, so the product type and the user should
 * both be set before those paths are read. The UserData and CurrentUser getters create their
 * folder on every read if it is missing. Failures to open are logged through MyLog.Common and not
 * thrown.
 */
using System;
using System.Diagnostics;
using System.IO;

namespace Privonex.ExtensionKeyword.Common
{
    public class ManagerFile
    {
        /// <summary>
        /// Shared process-wide by every path and link member here, so a change through
        /// SetEproductType affects all later reads.
        /// </summary>
        private static EFileProductType eProductType = EFileProductType.PExtensionKeyword;
        public static EFileProductType EProductType { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get { return eProductType; } }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SetEproductType(Jw.Common.EProduct _eproducttype)
        {
            // Maps the two supported Jw.Common.EProduct values onto EFileProductType. Any other
            // value throws and leaves the stored type unchanged.
            if (_eproducttype == Jw.Common.EProduct.PExtensionKeyword)
            {
                ManagerFile.eProductType = EFileProductType.PExtensionKeyword;
                return;
            }
            if (_eproducttype == Jw.Common.EProduct.PExtensionIdea)
            {
                ManagerFile.eProductType = EFileProductType.PExtensionIdea;
                return;
            }
            throw new Exception("Unknown product version:" + _eproducttype.ToString());
        }
        public static string ProgramPath { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get { return System.AppDomain.CurrentDomain.BaseDirectory; } }
        public static string ProgramLogPath { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get { return Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "AppLogs"); } }
        public static string UserTemplatePath { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get { return Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, GetUserTemplateFolderName()); } }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static string GetUserTemplateFolderName()
        {
            // The keyword product gives UserTemplate and the idea product gives UserTemplateDD.
            // Any other enum value gives just its name, without the UserTemplate prefix.
            string s = "UserTemplate";
            EFileProductType eFileProductType = EProductType;
            if (eFileProductType != EFileProductType.PExtensionKeyword)
            {
                if (eFileProductType != EFileProductType.PExtensionIdea)
                {
                    return EProductType.ToString();
                }
                return s + "DD";
            }
            return s;
        }

        /// <summary>
        /// Prefixes the result of getUserMid with UserData_. For the keyword product and a user
        /// whose UMid prints as 42, this folder is UserData_UserData_42, while CurrentUserDataPath
        /// for the same user is UserData_42, so the two getters name different folders.
        /// </summary>
        public static string UserDataPath { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get { string path = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "UserData_" + getUserMid()); if (!Directory.Exists(path)) { System.IO.Directory.CreateDirectory(path); }; return path; } }

        public static string UserDataTempPath { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get { string path = Path.Combine(UserDataPath, "Temp"); if (!Directory.Exists(path)) { System.IO.Directory.CreateDirectory(path); }; return path; } }

        public static string CurrentUserDataPath { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get { string path = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, getUserMid()); if (!Directory.Exists(path)) { System.IO.Directory.CreateDirectory(path); }; return path; } }
        public static string CurrentUserDownAccountDataPathBase { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get { string path = Path.Combine(CurrentUserDataPath, "Down"); if (!Directory.Exists(path)) { System.IO.Directory.CreateDirectory(path); }; return path; } }
        /// <summary>
        /// The folder name is the current time to the second, so any read in a new second creates
        /// and returns a new folder. Read it once and keep the result if one folder is needed for a
        /// batch.
        /// </summary>
        public static string CurrentUserDownAccountDataPath { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get { string path = Path.Combine(CurrentUserDownAccountDataPathBase, System.DateTime.Now.ToString("yyyyMMddHHmmss")); if (!Directory.Exists(path)) { System.IO.Directory.CreateDirectory(path); }; return path; } }
        public static string UpdateFlagPath { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get { return System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "UpdateFlag.txt"); } }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void OpenFilePath(string strpath)
        {
            try
            {
                if (string.IsNullOrEmpty(strpath))
                {
                    return;
                }
                // Only strings that contain http anywhere, or paths of existing directories, go to
                // the shell; an existing file path is ignored. The http test is a case-sensitive
                // substring check.
                if (strpath.IndexOf(@"http") >= 0 || System.IO.Directory.Exists(strpath))
                {
                    Process.Start(strpath);
                }
            }
            catch (System.Exception e)
            {
                // The failure is swallowed after logging, so callers get no signal that nothing
                // opened.
                MyLog.Common.Print.Error("OpenFilePath", e);
            }
        }
        /// <summary>
        /// True when a file named AutoStartStartup.flag exists in the program directory; the file's
        /// contents are not read.
        /// </summary>
        public static bool SelfStartupFlag { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get { return File.Exists(Path.Combine(ManagerFile.ProgramPath, "AutoStartStartup.flag")); } }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void OpenOfficerQQ()
        {
            try
            {
                // Opens one of two fixed web pages depending on the product type; any other
                // product type opens nothing.
                if (EProductType == EFileProductType.PExtensionKeyword)
                {
                    Process.Start(@"http://wpa.qq.com/msgrd?v=3&uin=100000001&site=qq&menu=yes");
                }
                else if (EProductType == EFileProductType.PExtensionIdea)
                {
                    Process.Start(@"http://wpa.qq.com/msgrd?v=3&uin=100000002&site=qq&menu=yes");
                }
            }
            catch (Exception e)
            {
                MyLog.Common.Print.Error("", e);
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static string getUserMid()
        {
            // When AppGlobal.CurrentUser is null, the name stays UserData with no user part, so
            // every such caller shares one folder.
            string Mid = "UserData";
            if (AppGlobal.CurrentUser != null)
            {
                Mid = "UserData" + "_" + AppGlobal.CurrentUser.UMid.ToString();
            }
            // The keyword product returns the name as built. Other products append their enum
            // name, giving UserData_42_PExtensionIdea for the idea product.
            if (EProductType == EFileProductType.PExtensionKeyword)
            {
                return Mid;
            }
            else
            {
                return Mid + "_" + EProductType.ToString();
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string getDBkeyMonthTimestamp()
        {
            return getDBkeyMonthTimestamp(DateTime.Now);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string getDBkeyMonthTimestamp(DateTime date)
        {
            // Digits in a custom DateTime format are copied literally, so the result is M, then
            // the eight-digit year, month and day, then the fixed tail 09000000001. Any two times
            // on the same day give the same key.
            return "M" + date.ToString("yyyyMMdd09000000001");
        }
    }
}
