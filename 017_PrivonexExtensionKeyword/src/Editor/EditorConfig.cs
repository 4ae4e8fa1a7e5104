/*
 * Holds the editor's process-wide settings as public static fields, and builds every file and
 * folder path the editor uses from a few shared inputs. Most path members start at SysBaseFilePath
 * and add DBKey.UserIndex as a folder when it is not null or empty. Many of them then add
 * ProductPathIndex and a fixed leaf name, and the string is rebuilt on each read. Because those
 * inputs are writable statics, assigning SysBaseFilePath, UserIndex or ProductPathIndex moves
 * every path read afterwards, while strings already handed out keep the old location. A few
 * members also create their folder on disk, and the template paths, FilterConfig, FileConfig and
 * EditorImportTemplate are rooted at the application base directory instead.
 */
using System;
using System.Windows;
using System.Windows.Input;
using System.IO;


using System.Windows.Interop;
using Privonex.MainSDK.V2.MyEnums;
using Jw.Common;
using Privonex.ExtensionKeyword.Sqlite.Enum;
using Privonex.ExtensionKeyword.Sqlite.Common;

namespace Privonex.ExtensionKeyword.Editor
{
    /// <summary>
    /// 编辑器使用的参数
    /// </summary>

    public class EditorConfig
    {
         //数据读取策略
        #region

        public static int DBLockTimeout = 10000;
        /// <summary>
        /// 进度条的显示延时时间
        /// </summary>
        public static int ProgressBarShowDelay = 100;

        /// <summary>
        /// Like every field in this class, these are public, static and writable, so any code can
        /// replace a value at run time and every later reader sees the new one.
        /// </summary>
        public static int ProgressBarReportDelay = 100;//default
        public static int LIFODelay = 100; //default
        public static int TextSearchDelay = 200; //default
        public static int TextPreviewDelay = 20;//default
        public static int BusySignDelay = 50;//default



        /// <summary>
        /// Nothing in this class ties this value to DataGridMaxReadCount below. Any relation
        /// between the two is left to the code that reads them.
        /// </summary>
        public static int DataGridPerReadCount = 50; //defualt

        /// <summary>
        /// 列表读取行数
        /// </summary>
        public static int DataGridMaxReadCount = 5000;//default

        public static int TreeSelectModel = 1;//default
        /// <summary>
        /// 默认资源分页数
        /// </summary>
        public static int TaskCount = 20000;//default

        /// <summary>
        /// 列表图片地址数量
        /// </summary>
        public static int ImageCount = 200;//defualt

        public static int PerRefreshCount = 50000;//defualt





        #endregion

        //程序控制参数
        #region
        /// <summary>
        /// 忽略验证
        /// </summary>
        public static int IgnoreValidate = 0;
        /// <summary>
        /// 忽略日志 默认为0
        /// </summary>
        public static int IgnoreLog = 0;

        /// <summary>
        /// 是否取消报表
        /// </summary>
        public static int IsNotDownloadReport = 0;//defualt

        /// <summary>
        /// 是否启用行业检测
        /// </summary>
        public static int IgnoreTagCheck = 0;
        /// <summary>
        /// 是否启用相同关键词检测
        /// </summary>
        public static int IgnoreRepeatCheck = 0;
        /// <summary>
        /// 忽略树状态刷新
        /// </summary>
        public static int IgnoreTreeStatusUpdate = 0;

        /// <summary>
        /// 后台任务窗口显示数
        /// </summary>
        public static int BackTaskMaxShow = 3;
        /// <summary>
        /// 最大启用的任务
        /// </summary>
        public static int BackTaskMaxLive = 10;
        /// <summary>
        /// 任务框宽度
        /// </summary>
        public static int BackTaskWidth = 200;

        /// <summary>
        /// 报告页数动画速度
        /// </summary>
        public static int ReportAnimationsSpeed = 100;
        /// <summary>
        /// 报告缩放比例速度
        /// </summary>
        public static double ReportZoomingSpeed = 0.2;
        /// <summary>
        /// 列表默认行数
        /// </summary>
        public static int BatchGridRowCount = 200000;
        #endregion

        //特殊配置数据
        #region

        /// <summary>
        /// 默认队列有几个任务
        /// </summary>
        public static int QueueMaxCount = 20000;//defualt

        /// <summary>
        /// 默认最多可选账户数
        /// </summary>
        public static int ChosedAccountCount = 3;//defualt


        /// <summary>
        /// 是否执行业务
        /// </summary>
        public static bool IsConv = false;


        /// <summary>
        /// "Paid","Free","Setting"
        /// </summary>
        public static string ProductPathIndex = EProductPathType.Free.ToString();

        /// <summary>
        /// 当前的产品线(选择的产品线)
        /// </summary>
        public static EProduct ProductType = EProduct.PlatformTemplate;

        /// <summary>
        /// 编译器导入的产品线
        /// </summary>
        public static EProduct EditType = EProduct.PlatformTemplate;

        /// <summary>
        /// 编辑器所在平台类型
        /// </summary>

        public static Editor.Enum.EPlatformType CurrentPlarform = Editor.Enum.EPlatformType.QH360;

        /// <summary>
        /// 登录方式类型
        /// </summary>
        public static ELogonWayType LogonWayType = ELogonWayType.AuthTypeKey;


        /// <summary>
        /// 默认账户ID
        /// </summary>

        private static long m_DefaultAccID;
        /// <summary>
        /// Thin wrapper over m_DefaultAccID with no checks. It reads 0, the default for a long,
        /// until something assigns it.
        /// </summary>
        public static long DefaultAccID
        {
            // Reads the static backing field directly, so every caller in the process shares one
            // value.
            get { return EditorConfig.m_DefaultAccID; }
            set { EditorConfig.m_DefaultAccID = value; }
        }


        /// <summary>
        /// 主程序句柄
        /// </summary>

        public static IntPtr HostHandle
        {
            // Returns IntPtr.Zero until a caller stores the host's window handle through the
            // setter.
            get { return EditorConfig.m_HostHandle; }
            set { EditorConfig.m_HostHandle = value; }
        }
        /// <summary>
        /// Declared after its property. This does not matter, because the property reads the field
        /// only when called, after the type's static initializers have run.
        /// </summary>
        private static IntPtr m_HostHandle = IntPtr.Zero;
        /// <summary>
        /// 应用程序唯一ID
        /// </summary>

        public static string AppUnique
        {
            // Null until assigned, because the backing string has no initializer.
            get { return EditorConfig.m_AppUnique; }
            set { EditorConfig.m_AppUnique = value; }
        }
        private static string m_AppUnique;
        /// <summary>
        /// 自身句柄
        /// </summary>
        public static IntPtr SelfHandle
        {
            // Computed on every read, with no backing field and no setter, so it always reflects
            // the current main window.
            get
            {
                // Both parts are needed: Application.Current is null when no WPF Application
                // object exists, and MainWindow is null until a window is assigned to it.
                if (Application.Current != null && Application.Current.MainWindow != null)
                {
                    // WindowInteropHelper.Handle is IntPtr.Zero until the window's native handle
                    // has been created, so a window that has not been shown still yields zero
                    // here.
                    return new WindowInteropHelper(Application.Current.MainWindow).Handle;
                }
                // Gives the same zero value that HostHandle has by default, so callers can test
                // either handle against IntPtr.Zero.
                return IntPtr.Zero;
            }
        }



        //文件路径

        /// <summary>
        /// 提取App文件路径
        /// </summary>
        /// <param name="FileName"></param>
        /// <returns></returns>
        public static string DownLoadAppFilePath(EProduct FileName)
        {
            string Path = EditorConfig.SysBaseFilePath;
            // A null or empty UserIndex skips the per-user folder, so all users then share one
            // DownloadAppFile folder.
            if (string.IsNullOrEmpty(Privonex.ExtensionKeyword.Sqlite.Common.DBKey.UserIndex) == false)
            {
                Path = System.IO.Path.Combine(Path, Privonex.ExtensionKeyword.Sqlite.Common.DBKey.UserIndex);
            }


            // No ProductPathIndex segment is added here, so the same .assembly file is used
            // whether the product path is Paid, Free or Setting.
            Path = System.IO.Path.Combine(Path, "DownloadAppFile");
            if (!Directory.Exists(Path))
            {
                // Only the folder is created, along with any missing parents. The .assembly file
                // itself is neither created nor checked.
                Directory.CreateDirectory(Path);
            }
            // Enum.ToString gives the member name, which becomes the file name; a value with no
            // defined name would give its number instead.
            Path = System.IO.Path.Combine(Path, FileName.ToString() + ".assembly");
            return Path;
        }



        /// <summary>
        /// 提取关键词文件路径
        /// </summary>
        public static string DownloadFilePath
        {
            // Layout is base[\UserIndex]\ProductPathIndex\DownloadFile. Unlike
            // DownLoadAppFilePath, this getter only builds the string and creates no folder.
            get
            {
                string Path = System.IO.Path.Combine(SysBaseFilePath, "");
                if (string.IsNullOrEmpty(Privonex.ExtensionKeyword.Sqlite.Common.DBKey.UserIndex) == false)
                {
                    Path = System.IO.Path.Combine(Path, Privonex.ExtensionKeyword.Sqlite.Common.DBKey.UserIndex);
                }
                // Each distinct ProductPathIndex value, such as "Free" or "Paid", therefore gets
                // its own download folder.
                Path = System.IO.Path.Combine(Path, ProductPathIndex);
                Path = System.IO.Path.Combine(Path, "DownloadFile");
                return Path;
            }

        }



        /// <summary>
        /// 提取风屋图片文件路径
        /// </summary>
        public static string FengWuImageFilePath
        {
            // Same layout as DownloadFilePath. The leaf folder has the same name as the property
            // itself.
            get
            {
                string Path = System.IO.Path.Combine(SysBaseFilePath, "");
                if (string.IsNullOrEmpty(Privonex.ExtensionKeyword.Sqlite.Common.DBKey.UserIndex) == false)
                {
                    Path = System.IO.Path.Combine(Path, Privonex.ExtensionKeyword.Sqlite.Common.DBKey.UserIndex);
                }
                Path = System.IO.Path.Combine(Path, ProductPathIndex);
                Path = System.IO.Path.Combine(Path, "FengWuImageFilePath");
                return Path;
            }

        }

        /// <summary>
        /// 提取图片文件路径
        /// </summary>
        public static string PictureHouseFilePath
        {
            // Same layout as DownloadFilePath, with the leaf folder named after the property. No
            // folder is created.
            get
            {
                string Path = System.IO.Path.Combine(SysBaseFilePath, "");
                if (string.IsNullOrEmpty(Privonex.ExtensionKeyword.Sqlite.Common.DBKey.UserIndex) == false)
                {
                    Path = System.IO.Path.Combine(Path, Privonex.ExtensionKeyword.Sqlite.Common.DBKey.UserIndex);
                }
                Path = System.IO.Path.Combine(Path, ProductPathIndex);
                Path = System.IO.Path.Combine(Path, "PictureHouseFilePath");
                return Path;
            }

        }

        /// <summary>
        /// 日志文件地址
        /// </summary>
        /// <param name="dkey"></param>
        /// <returns></returns>
        public static string EditorLogCsvPath(DBKey dkey)
        {

            // dkey.Key is appended to the folder that holds EditorLogDataPath, which ends in
            // "EditorLog.s3db". The result is therefore a sibling of the database file.
            return Path.Combine(Path.GetDirectoryName(EditorLogDataPath), dkey.Key);
        }

        /// <summary>
        /// 报表路径
        /// </summary>


        public static string DownloadReportPath
        {
            // Same per-user, per-product layout as the other download folders, with a leaf named
            // after the property. Nothing is created on disk.
            get
            {
                string Path = System.IO.Path.Combine(SysBaseFilePath, "");
                if (string.IsNullOrEmpty(Privonex.ExtensionKeyword.Sqlite.Common.DBKey.UserIndex) == false)
                {
                    Path = System.IO.Path.Combine(Path, Privonex.ExtensionKeyword.Sqlite.Common.DBKey.UserIndex);
                }
                Path = System.IO.Path.Combine(Path, ProductPathIndex);
                Path = System.IO.Path.Combine(Path, "DownloadReportPath");
                return Path;

            }

        }

        /// <summary>
        /// 编辑器设置所在的文件路径
        /// </summary>

        public static string EditorSettingFilePath
        {
            // Gives EditorSettingsPath with an extra EditorSettings segment. Like that path, it
            // has no ProductPathIndex level, so editor settings are shared across product paths.
            get
            {

                string Path = System.IO.Path.Combine(SysBaseFilePath, "");
                if (string.IsNullOrEmpty(Privonex.ExtensionKeyword.Sqlite.Common.DBKey.UserIndex) == false)
                {
                    Path = System.IO.Path.Combine(Path, Privonex.ExtensionKeyword.Sqlite.Common.DBKey.UserIndex);
                }

                Path = System.IO.Path.Combine(Path, "Settings");
                Path = System.IO.Path.Combine(Path, "EditorSettings");

                return Path;
            }

        }

        /// <summary>
        /// 应用程序设置所在的文件路径
        /// </summary>

        public static string AppSettingFilePath
        {
            // Layout is base[\UserIndex]\AppSettings. It is independent of ProductPathIndex and
            // sits beside the Settings folder, not inside it.
            get
            {

                string Path = System.IO.Path.Combine(SysBaseFilePath, "");
                if (string.IsNullOrEmpty(Privonex.ExtensionKeyword.Sqlite.Common.DBKey.UserIndex) == false)
                {
                    Path = System.IO.Path.Combine(Path, Privonex.ExtensionKeyword.Sqlite.Common.DBKey.UserIndex);
                }

                Path = System.IO.Path.Combine(Path, "AppSettings");

                return Path;
            }

        }


        /// <summary>
        /// 编辑器本身静态类型数据路径
        /// </summary>
        public static string EditorDBDataPath
        {
            // The extension here is always .db, whatever ProductPathIndex holds, while
            // GetEditorDbDataPath picks .s3db for Paid and Setting.
            get
            {
                string DataPath = System.IO.Path.Combine(SysBaseFilePath, "");
                if (string.IsNullOrEmpty(Privonex.ExtensionKeyword.Sqlite.Common.DBKey.UserIndex) == false)
                {
                    DataPath = System.IO.Path.Combine(DataPath, Privonex.ExtensionKeyword.Sqlite.Common.DBKey.UserIndex);
                }

                DataPath = System.IO.Path.Combine(DataPath, ProductPathIndex);
                DataPath = System.IO.Path.Combine(DataPath, EDBType.EditorDB.ToString() + ".db");

                return DataPath;
            }

        }
        /// <summary>
        /// 编辑器数据路径
        /// </summary>

        public static string GetEditorDbDataPath(string path, EProductPathType proPath)
        {

            // Roots the path at the caller's folder instead of SysBaseFilePath, and uses proPath
            // in place of ProductPathIndex. Only UserIndex is still read from shared state.
            string Path = System.IO.Path.Combine(path, "");
            if (string.IsNullOrEmpty(Privonex.ExtensionKeyword.Sqlite.Common.DBKey.UserIndex) == false)
            {
                Path = System.IO.Path.Combine(Path, Privonex.ExtensionKeyword.Sqlite.Common.DBKey.UserIndex);
            }
            string end = ".db";
            if (proPath == EProductPathType.Paid || proPath == EProductPathType.Setting)
            {
                end = ".s3db";
            }
            Path = System.IO.Path.Combine(Path, proPath.ToString());
            Path = System.IO.Path.Combine(Path, EDBType.EditorDB.ToString() + end);

            return Path;

        }


        /// <summary>
        /// 编辑器本身静态类型数据路径,报告数据
        /// </summary>
        public static string EditorReportDataPath
        {
            // Always ends in EditorReport.s3db inside the current product folder. No folder or
            // file is created.
            get
            {
                string DataPath = System.IO.Path.Combine(SysBaseFilePath, "");
                if (string.IsNullOrEmpty(Privonex.ExtensionKeyword.Sqlite.Common.DBKey.UserIndex) == false)
                {
                    DataPath = System.IO.Path.Combine(DataPath, Privonex.ExtensionKeyword.Sqlite.Common.DBKey.UserIndex);
                }


                DataPath = System.IO.Path.Combine(DataPath, ProductPathIndex);
                DataPath = System.IO.Path.Combine(DataPath, EDBType.EditorReport.ToString() + ".s3db");

                return DataPath;
            }

        }

        /// <summary>
        /// 编辑器本身静态类型数据路径
        /// </summary>
        public static string EditorUserDataPath
        {
            // Always ends in EditorUser.s3db inside the current product folder, next to the report
            // and log databases.
            get
            {
                string DataPath = System.IO.Path.Combine(SysBaseFilePath, "");
                if (string.IsNullOrEmpty(Privonex.ExtensionKeyword.Sqlite.Common.DBKey.UserIndex) == false)
                {
                    DataPath = System.IO.Path.Combine(DataPath, Privonex.ExtensionKeyword.Sqlite.Common.DBKey.UserIndex);
                }

                DataPath = System.IO.Path.Combine(DataPath, ProductPathIndex);
                DataPath = System.IO.Path.Combine(DataPath, EDBType.EditorUser.ToString() + ".s3db");

                return DataPath;
            }

        }

        /// <summary>
        /// 编辑器本身静态类型数据路径
        /// </summary>
        public static string DelEditorDBDataPath
        {
            // Despite the file-like name EditorDB.delete, this path is a folder, and it is created
            // whenever the getter is read.
            get
            {
                string DataPath = System.IO.Path.Combine(SysBaseFilePath, "");
                if (string.IsNullOrEmpty(Privonex.ExtensionKeyword.Sqlite.Common.DBKey.UserIndex) == false)
                {
                    DataPath = System.IO.Path.Combine(DataPath, Privonex.ExtensionKeyword.Sqlite.Common.DBKey.UserIndex);
                }

                DataPath = System.IO.Path.Combine(DataPath, ProductPathIndex);
                DataPath = System.IO.Path.Combine(DataPath, EDBType.EditorDB.ToString() + ".delete");
                if (!Directory.Exists(DataPath))
                {
                    Directory.CreateDirectory(DataPath);
                }
                return DataPath;
            }

        }


        /// <summary>
        /// 编辑器本身静态类型数据路径，日志数据
        /// </summary>
        public static string EditorLogDataPath
        {
            // EditorLogCsvPath takes the folder of this path, so log files named by DBKey.Key land
            // in base[\UserIndex]\ProductPathIndex.
            get
            {
                string DataPath = System.IO.Path.Combine(SysBaseFilePath, "");
                if (string.IsNullOrEmpty(Privonex.ExtensionKeyword.Sqlite.Common.DBKey.UserIndex) == false)
                {
                    DataPath = System.IO.Path.Combine(DataPath, Privonex.ExtensionKeyword.Sqlite.Common.DBKey.UserIndex);
                }

                DataPath = System.IO.Path.Combine(DataPath, ProductPathIndex);
                DataPath = System.IO.Path.Combine(DataPath, EDBType.EditorLog.ToString() + ".s3db");

                return DataPath;
            }

        }
        /// <summary>
        /// 编辑器配置文件
        /// </summary>
        public static string EditorSettingsPath
        {
            // Parent folder of EditorSettingFilePath, so changes to the per-user root move both
            // together.
            get
            {
                string Path = System.IO.Path.Combine(SysBaseFilePath, "");
                if (string.IsNullOrEmpty(Privonex.ExtensionKeyword.Sqlite.Common.DBKey.UserIndex) == false)
                {
                    Path = System.IO.Path.Combine(Path, Privonex.ExtensionKeyword.Sqlite.Common.DBKey.UserIndex);
                }

                Path = System.IO.Path.Combine(Path, "Settings");

                return Path;
            }
        }


        /// <summary>
        /// 入口库配置
        /// </summary>
        public static string UserIndexPath
        {
            // The per-user root that the other SysBaseFilePath-based paths build on. With no
            // UserIndex it equals the base path itself.
            get
            {
                string DataPath = System.IO.Path.Combine(SysBaseFilePath, "");

                if (string.IsNullOrEmpty(Privonex.ExtensionKeyword.Sqlite.Common.DBKey.UserIndex) == false)
                {
                    DataPath = System.IO.Path.Combine(DataPath, Privonex.ExtensionKeyword.Sqlite.Common.DBKey.UserIndex);
                }

                return DataPath;


            }
        }
        /// <summary>
        /// 导入文件模板
        /// </summary>
        public static string EditorImportTemplate
        {
            // Rooted at the application's base directory, not at SysBaseFilePath or UserIndex, so
            // reassigning those does not move it.
            get
            {
                return System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "EditorImportTemplate");
            }
        }

        /// <summary>
        /// 模板图片存储位置
        /// </summary>

        public static string TemplateImagePath
        {
            // Same per-user, per-product layout as the download folders, with a leaf named after
            // the property. No folder is created.
            get
            {
                string Path = System.IO.Path.Combine(SysBaseFilePath, "");
                if (string.IsNullOrEmpty(Privonex.ExtensionKeyword.Sqlite.Common.DBKey.UserIndex) == false)
                {
                    Path = System.IO.Path.Combine(Path, Privonex.ExtensionKeyword.Sqlite.Common.DBKey.UserIndex);
                }
                Path = System.IO.Path.Combine(Path, ProductPathIndex);
                Path = System.IO.Path.Combine(Path, "TemplateImagePath");
                return Path;
            }
        }

        /// <summary>
        /// 编辑器配置文件目录
        /// </summary>

        public static string FilterConfig
        {
            // Uses AppDomain.CurrentDomain.BaseDirectory directly rather than SysBaseFilePath, so
            // a reassigned SysBaseFilePath does not move this folder. UserIndex still adds a
            // per-user level.
            get
            {
                string FilterConfigPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "");
                FilterConfigPath = Path.Combine(FilterConfigPath, "");
                if (string.IsNullOrEmpty(Privonex.ExtensionKeyword.Sqlite.Common.DBKey.UserIndex) == false)
                {
                    FilterConfigPath = Path.Combine(FilterConfigPath, Privonex.ExtensionKeyword.Sqlite.Common.DBKey.UserIndex);
                }
                FilterConfigPath = Path.Combine(FilterConfigPath, "Settings");
                FilterConfigPath = Path.Combine(FilterConfigPath, "FilterConfig");
                // The folder, along with any missing parents, is created on each read if absent,
                // so callers can write into it right away.
                if (!Directory.Exists(FilterConfigPath))
                {
                    Directory.CreateDirectory(FilterConfigPath);
                }
                return FilterConfigPath;
            }
        }

        /// <summary>
        /// 编辑器文件目录
        /// </summary>

        public static string FileConfig
        {
            // Sibling of FilterConfig under the same Settings folder, built the same way and also
            // created on read.
            get
            {
                string FilterConfigPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "");
                FilterConfigPath = Path.Combine(FilterConfigPath, "");
                if (string.IsNullOrEmpty(Privonex.ExtensionKeyword.Sqlite.Common.DBKey.UserIndex) == false)
                {
                    FilterConfigPath = Path.Combine(FilterConfigPath, Privonex.ExtensionKeyword.Sqlite.Common.DBKey.UserIndex);
                }
                FilterConfigPath = Path.Combine(FilterConfigPath, "Settings");
                FilterConfigPath = Path.Combine(FilterConfigPath, "FileConfig");
                if (!Directory.Exists(FilterConfigPath))
                {
                    Directory.CreateDirectory(FilterConfigPath);
                }
                return FilterConfigPath;
            }
        }

        /// <summary>
        /// 数据库模板路径
        /// </summary>
        public static readonly string EditorDBTemplatePath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ConfigDBTemplate\\EditorDBTemplate.db");
        /// <summary>
        /// These readonly paths are computed once, when the type is initialized, from the
        /// application base directory, so later changes to SysBaseFilePath or UserIndex do not
        /// affect them.
        /// </summary>
        public static readonly string EditorReportTemplatePath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ConfigDBTemplate\\EditorReportDBTemplate.db");
        public static readonly string EditorUserTemplatePath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ConfigDBTemplate\\EditorUserDBTemplate.db");
        public static readonly string EditorLogTemplatePath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ConfigDBTemplate\\EditorLogDBTemplate.db");
        public static readonly string PlatformPath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ConfigDBTemplate\\PlatformPath.db");
        /// <summary>
        /// Writable, unlike the template paths above. Path getters read it on every call, so an
        /// assignment takes effect for all later reads but not for paths obtained earlier.
        /// </summary>
        public static string SysBaseFilePath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "");

        /// <summary>
        ///账户报告数据限制
        /// </summary>
        #region
        /// <summary>
        /// 账户报告搜索词
        /// </summary>
        public static int AccountReport_QuerywordCount = 10;

        /// <summary>
        /// 账户报告关键词
        /// </summary>
        public static int AccountReport_KeywordCount = 50;

        /// <summary>
        ///账户报告地域
        /// </summary>
        public static int AccountReport_RegionCount = 5;
        #endregion

        #endregion
    }
}
