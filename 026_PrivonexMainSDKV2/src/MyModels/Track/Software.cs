using System;

namespace Privonex.MainSDK.V2.MyModels.Track
{
    /// <summary>
    /// Sent as the client's start-up description, joining product id, version, hardware and
    /// operating system details.
    /// </summary>
    [Serializable]
    public class Software
    {
        /// <summary>
        /// Both nested objects are created up front, so computer and osystem are not null on a new
        /// instance.
        /// </summary>
        public Software()
        {
            this.computer = new Computer();
            this.osystem = new OSystem();
        }

        /// <summary>
        /// SoftId： PC-1 , Android-2, IOS-7
        /// </summary>
        public string proid { get; set; }
        /// <summary>
        /// 服务端 PC平台 版本号  3.0.1.8
        /// </summary>
        public string sv { get; set; }
        /// <summary>
        /// 电脑配置
        /// </summary>
        public Computer computer { get; set; }
        /// <summary>
        /// 操作系统
        /// </summary>
        public OSystem osystem { get; set; }
    }

    /// <summary>
    /// 服务器 响应客户端启动
    /// </summary>
    [Serializable]
    public class ResSoftware
    {
        /// <summary>
        /// 连接时收到的消息 MAIN+Now.ToString("yyMMddhhmmss")+004
        /// </summary>
        public string comkey { get; set; }

        /// <summary>
        /// Paired with comkey; together they are the values that SoftEvent.SetKey takes as comkey
        /// and oskey.
        /// </summary>
        public string oskey { get; set; }
    }


    /// <summary>
    /// 电脑配置 【 软件-应用采集 + 硬件 】
    /// </summary>
    [Serializable]
    public class Computer
    {
        /// <summary>
        /// cpu型号
        /// </summary>
        public string c { get; set; }
        /// <summary>
        /// cpu核心数
        /// </summary>
        public int cc { get; set; }
        /// <summary>
        /// 主板型号
        /// </summary>
        public string m { get; set; }
        /// <summary>
        /// 分辨率宽度
        /// </summary>
        public int rw { get; set; }
        /// <summary>
        /// 分辨率高度
        /// </summary>
        public int rh { get; set; }
        /// <summary>
        /// 连接mac地址
        /// </summary>
        public string mac { get; set; }
    }
}
