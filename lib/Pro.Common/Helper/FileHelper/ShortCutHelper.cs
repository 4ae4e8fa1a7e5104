using System;

namespace Pro.Common.Helper.FileHelper
{
    /// <summary>
    /// 创建 Windows 快捷方式 (.lnk)：经 WScript.Shell 保存；同名文件被覆盖。
    /// </summary>
    public class ShortCutHelper
    {
        public string Path { get; set; }
        public string WorkingDirectory { get; set; }
        public string Arguments { get; set; }
        public string Description { get; set; }

        public void Save(string linkPath)
        {
            Type shellType = Type.GetTypeFromProgID("WScript.Shell");
            if (shellType == null) throw new PlatformNotSupportedException("WScript.Shell");
            dynamic shell = Activator.CreateInstance(shellType);
            dynamic link = shell.CreateShortcut(linkPath);
            link.TargetPath = Path;
            link.WorkingDirectory = WorkingDirectory ?? string.Empty;
            link.Arguments = Arguments ?? string.Empty;
            link.Description = Description ?? string.Empty;
            link.Save();
        }
    }
}
