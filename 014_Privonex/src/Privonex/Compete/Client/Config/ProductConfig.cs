using Jw.Common;
using Privonex.Compete.Common.CommonEnum;
using Privonex.MainSDK.V2;
using Privonex.MainSDK.V2.MyEnums;

namespace Privonex.Compete.Client.Config {
    /// <summary>
    /// 产品配置：启动方式、产品、登录账户类型与宿主传来的启动参数名
    /// </summary>
    public class ProductConfig {
        /// <summary>启动参数：应用唯一标识</summary>
        public const string KeyAppUnique = "AppUnique";
        /// <summary>启动参数：宿主窗口句柄</summary>
        public const string KeyParentHandle = "ParentHandle";
        /// <summary>启动参数：平台</summary>
        public const string KeyPlatform = "Platform";
        /// <summary>启动参数：访问令牌</summary>
        public const string KeyToken = "Token";
        /// <summary>启动参数：默认账户</summary>
        public const string KeyAccID = "AccID";
        /// <summary>单实例互斥量名</summary>
        public const string ProductMutexCode = "Privonex.Compete.Client";
        /// <summary>登录方式</summary>
        public static ELogonWayType LogonWayType { get; set; }
        /// <summary>运行的产品</summary>
        public static EProduct ExecProductType { get; set; }
        /// <summary>登录账户类型</summary>
        public static ELogonAccountType LogonAccountType { get; set; }
        /// <summary>平台会话</summary>
        public static ResSessionDescript PlatResSession { get; set; }
    }
}
