using Pro.Common.Log;

namespace Privonex.Platform.Domain
{
    /// <summary>
    /// 本程序集的日志：各处以 MyLog.GetInstance()、CMN.Log、LogSource.Log、FrmMain.GetInstance() 取同一个记录器。
    /// </summary>
    internal class MyLog : MyLogParent
    {
        private static MyLog instance;

        private MyLog()
            : base(MyLogParent.DefaultLogLevel, "Platform.Domain", "")
        {
        }

        public static MyLog GetInstance()
        {
            if (instance == null)
                instance = new MyLog();
            return instance;
        }
    }

    internal static class CMN
    {
        public static MyLogParent Log
        {
            get { return MyLog.GetInstance(); }
        }
    }

    internal static class LogSource
    {
        public static log4net.ILog Log
        {
            get { return MyLog.GetInstance().Print; }
        }
    }

    internal static class FrmMain
    {
        public static MyLogParent GetInstance()
        {
            return MyLog.GetInstance();
        }
    }
}
