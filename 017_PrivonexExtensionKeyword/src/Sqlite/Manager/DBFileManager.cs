/*
 * Maps a DBKey to its database file on disk and creates that file by copying a template chosen by
 * database type. GetDatabasePath takes a data folder and a product path type from the key's
 * platform and builds a per-name .db path for EditorDB. The report, user and log types use fixed
 * EditorConfig paths. InitDatabase resolves the same path and copies the template there when the
 * file is absent or overwriting is requested, creating the directory first.
 */
using System;
using System.Data.SQLite;
using System.IO;

namespace Privonex.ExtensionKeyword.Sqlite.Manager
{
    public class DBFileManager
    {
        private static bool AllPathInDefaultSqlDataPath = true;

        /// <summary>
        /// 初始化数据库
        /// </summary>
        /// <param name="aKey"></param>
        /// <param name="aOverwrite">强制覆盖现有文件</param>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool InitDatabase(Common.DBKey aKey, bool aOverwrite = false)
        {
            // A null key is rejected with a SQLiteException before any template or path lookup.
            if (aKey == null)
                throw new SQLiteException(SQLiteErrorCode.Error, "aKey为nul");

            var aStrTemplatePath = string.Empty;
            // Only these four database types get a template path; any other type keeps the empty
            // string it started with.
            switch (aKey.GetDBType())
            {
                case Sqlite.Enum.EDBType.EditorDB:
                    aStrTemplatePath = Editor.EditorConfig.EditorDBTemplatePath;
                    break;
                case Sqlite.Enum.EDBType.EditorReport:
                    aStrTemplatePath = Editor.EditorConfig.EditorReportTemplatePath;
                    break;
                case Sqlite.Enum.EDBType.EditorUser:
                    aStrTemplatePath = Editor.EditorConfig.EditorUserTemplatePath;
                    break;
                case Sqlite.Enum.EDBType.EditorLog:
                    aStrTemplatePath = Editor.EditorConfig.EditorLogTemplatePath;
                    break;
            }
            if (!File.Exists(aStrTemplatePath))
                throw new SQLiteException(SQLiteErrorCode.CantOpen, "模板文件不存在");

            var aDatabasePath = GetDatabasePath(aKey);
            var aFileInfo = new FileInfo(aDatabasePath);


            // The non-short-circuit | on two bools acts like ||: the template is copied when the
            // file is missing or aOverwrite is true. An existing file with aOverwrite false is
            // left as is and the call still returns true.
            if (!aFileInfo.Exists | aOverwrite)
            {
                try
                {
                    if (!Directory.Exists(aFileInfo.DirectoryName))
                        Directory.CreateDirectory(aFileInfo.DirectoryName);
                    File.Copy(aStrTemplatePath, aDatabasePath, true);
                }
                catch (Exception)
                {
                    // Any failure while creating the directory or copying is replaced by an IoErr
                    // SQLiteException, and the original exception is not attached.
                    throw new SQLiteException(SQLiteErrorCode.IoErr, "文件初始化失败");
                }
            }
            return true;
        }

        /// <summary>
        /// 获取数据库路径
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string GetDatabasePath(Common.DBKey aKey)
        {
            Privonex.MainSDK.V2.MyEnums.EProductPathType aProduct = Privonex.MainSDK.V2.MyEnums.EProductPathType.PBaiduManager;
            string aDataFolder = "Sql_Datas";

            // Platforms outside this switch keep the defaults Sql_Datas and PBaiduManager, the
            // same values as Baidu.
            switch (aKey.PlatformType)
            {
                case Editor.Enum.EPlatformType.QH360:
                    aDataFolder = "Sql_Datas360";
                    aProduct = MainSDK.V2.MyEnums.EProductPathType.PQH360Manager;
                    break;
                case Editor.Enum.EPlatformType.Baidu:
                    aDataFolder = "Sql_Datas";
                    aProduct = MainSDK.V2.MyEnums.EProductPathType.PBaiduManager;
                    break;
                case Editor.Enum.EPlatformType.Velsalix:
                    aDataFolder = "Sql_Datas_Velsalix";
                    aProduct = MainSDK.V2.MyEnums.EProductPathType.PVelsalixManager;
                    break;
                case Editor.Enum.EPlatformType.Sogou:
                    aDataFolder = "Sql_Datas_Sogou";
                    aProduct = MainSDK.V2.MyEnums.EProductPathType.PSogouManager;
                    break;
            }
            // EditorDB gets a per-account file under the platform's data folder; the report, user
            // and log databases take their paths from EditorConfig.
            if (aKey.GetDBType() == Sqlite.Enum.EDBType.EditorDB)
            {
                // Goes up two directory levels from the base directory. With a base directory of
                // C:\App\bin\, the first call strips the trailing separator to C:\App\bin and the
                // second gives C:\App, so QH360 files start under C:\App\Sql_Datas360 before
                // EditorConfig adds its part.
                var dataRootPath = System.IO.Path.GetDirectoryName(System.IO.Path.GetDirectoryName(AppDomain.CurrentDomain.BaseDirectory));
                // The file name is aKey.GetName() plus .db, so keys with the same name and
                // platform resolve to the same file.
                return Path.Combine(Editor.EditorConfig.GetEditorDbDataPath(Path.Combine(dataRootPath, aDataFolder), aProduct), aKey.GetName() + ".db");
            }
            switch (aKey.GetDBType())
            {
                case Sqlite.Enum.EDBType.EditorReport:
                    return Editor.EditorConfig.EditorReportDataPath;
                case Sqlite.Enum.EDBType.EditorUser:
                    return Editor.EditorConfig.EditorUserDataPath;
                case Sqlite.Enum.EDBType.EditorLog:
                    return Editor.EditorConfig.EditorLogDataPath;
            }
            // Database types outside the EditorDB, report, user and log cases get an empty path.
            return "";
        }

    }
}
