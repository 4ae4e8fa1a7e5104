namespace Privonex.Platform.Client.Common.Config
{
    /// <summary>
    /// 启动器配置文件（Launcher.ini）的节与键，与 SoftUpdateWindow 写入的相同
    /// </summary>
    public static class iniBase
    {
        public const string iniDoamin = "System";
        public const string iniFolder = "Old_Version_File_Name";
        public const string iniIsFrist = "IsFirst";
    }

    public static class udtVersions
    {
        public const string Version = "Main_Version";
    }
}
