namespace Pro.Common.Log
{
    /// <summary>
    /// 公共日志。
    /// </summary>
    public static class CommonLog
    {
        private static MyLogParent servicesAPI;

        /// <summary>
        /// 服务接口调用的日志。
        /// </summary>
        public static MyLogParent ServicesAPI
        {
            get
            {
                if (servicesAPI == null) servicesAPI = new MyLogParent(MyLogParent.DefaultLogLevel, "ServicesAPI", "");
                return servicesAPI;
            }
            set { servicesAPI = value; }
        }
    }
}
