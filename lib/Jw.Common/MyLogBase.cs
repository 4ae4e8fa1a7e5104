using log4net;
using Pro.Common.Log;

namespace Jw.Common
{
    /// <summary>
    /// 取一个命名的 log4net 日志 (写到 Log\ 下 name+suffix 文件)。
    /// </summary>
    public static class MyLogBase
    {
        public static ILog GetILog(string name, string suffix)
        {
            return new MyLogParent(MyLogParent.DefaultLogLevel, name, suffix).Print;
        }
    }
}
