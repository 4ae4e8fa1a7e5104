using System;
using Privonex.MainSDK.V2;
using Jw.Common;

namespace Privonex.IPCSDK.V2.Model.Soft
{
    /// <summary>
    /// 增加开机启动
    /// </summary>
    [Serializable]
    public class ReqAddAutoRun
    {
        /// <summary>
        /// Selects which product's start-with-the-system entry to add. Left unset, it takes the
        /// enum's default value.
        /// </summary>
        public EProduct Product { get; set; }
    }

    /// <summary>
    /// 增加启动加速
    /// </summary>
    [Serializable]
    public class ReqAddStartup
    {
        /// <summary>
        /// Selects which product gets startup boost. This is separate from the autorun entry.
        /// </summary>
        public EProduct Product { get; set; }
    }
    /// <summary>
    /// 修改一闪开app账户名、账户id、平台及应用标签
    /// </summary>
    [Serializable]
    public class ReqChangeAppAcc
    {
        /// <summary>
        /// 账户名
        /// </summary>
        public string AccName { get; set; }

        /// <summary>
        /// 账户id
        /// </summary>
        public Int64 AccID { get; set; }

        /// <summary>
        /// 程序唯一标签
        /// </summary>
        public string AppUnique { get; set; }

        /// <summary>
        /// 应用平台
        /// </summary>
        public EPlatform Platform { get; set; }
    }

    /// <summary>
    /// 查询开机启动
    /// </summary>
    [Serializable]
    public class ReqCheckIsAutoRun
    {
        /// <summary>
        /// Answered by ResCheckIsAutoRun for this same product.
        /// </summary>
        public EProduct Product { get; set; }
    }

    /// <summary>
    /// 返回是否开机启动
    /// </summary>
    [Serializable]
    public class ResCheckIsAutoRun
    {
        /// <summary>
        /// 是否开机启动
        /// </summary>
        public bool AutoRun { get; set; }
    }

    /// <summary>
    /// 查询启动加速
    /// </summary>
    [Serializable]
    public class ReqCheckIsStartup
    {
        /// <summary>
        /// Answered by ResCheckIsStartup for this same product.
        /// </summary>
        public EProduct Product { get; set; }
    }

    /// <summary>
    /// 返回启动加速
    /// </summary>
    [Serializable]
    public class ResCheckIsStartup
    {
        /// <summary>
        /// 启动加速
        /// </summary>
        public bool Startup { get; set; }
    }

    /// <summary>
    /// 删除开机启动
    /// </summary>
    [Serializable]
    public class ReqDeleteAutoRun
    {
        /// <summary>
        /// Undoes ReqAddAutoRun for the product given here.
        /// </summary>
        public EProduct Product { get; set; }
    }

    /// <summary>
    /// 删除启动加速
    /// </summary>
    [Serializable]
    public class ReqDeleteStartup
    {
        /// <summary>
        /// Undoes ReqAddStartup for the product given here.
        /// </summary>
        public EProduct Product { get; set; }
    }

    /// <summary>
    /// 请求一闪开app是否存在
    /// </summary>
    [Serializable]
    public class ReqExistOpenApp
    {
        /// <summary>
        /// An app is found by the pair of product and account, so both fields must be filled.
        /// </summary>
        public EProduct Product { get; set; }
        /// <summary>
        /// A 64-bit id. Left unset, it is zero.
        /// </summary>
        public Int64 AccID { get; set; }
    }

    /// <summary>
    /// 返回app是否存在
    /// </summary>
    [Serializable]
    public class ResExistOpenApp
    {
        public bool IsExist { get; set; }
    }

    /// <summary>
    /// 返回未加密的登录信息
    /// </summary>
    [Serializable]
    public class ResGetLoginInfo
    {
        /// <summary>
        /// 用户名
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 密码
        /// </summary>
        public string Pwd { get; set; }

        /// <summary>
        /// 访客Token
        /// </summary>
        public string GuestToken { get; set; }

        /// <summary>
        /// 用户缓存
        /// </summary>
        public Privonex.MainSDK.V2.MyModels.User.MUserCache User { get; set; }
    }

    /// <summary>
    /// 跳转应用
    /// </summary>
    [Serializable]
    public class ReqGotoApp
    {
        /// <summary>
        ///  应用ID
        /// </summary>
        public EProduct ProductID { get; set; }

        /// <summary>
        /// 账户ID
        /// </summary>
        public Int64 AccID { get; set; }

        /// <summary>
        /// 应用平台
        /// </summary>
        public EPlatform Platform { get; set; }

        /// <summary>
        /// 扩展数据
        /// </summary>
        public string ExtendData { get; set; }
    }

    /// <summary>
    /// 支付完成
    /// </summary>
    [Serializable]
    public class ReqPayComplete
    {
        /// <summary>
        /// Names the product whose payment finished.
        /// </summary>
        public EProduct ProductID { get; set; }
    }

    /// <summary>
    /// 修改一闪开app账户名、账户Id、平台及应用唯一标签
    /// </summary>
    [Serializable]
    public class ReqUpdateAppAcc
    {
        /// <summary>
        /// 账户名
        /// </summary>
        public string AccName { get; set; }

        /// <summary>
        /// 账户Id
        /// </summary>
        public Int64 AccID { get; set; }

        /// <summary>
        /// 程序唯一标签
        /// </summary>
        public string AppUnique { get; set; }

        /// <summary>
        /// 应用平台
        /// </summary>
        public EPlatform Platform { get; set; }
    }

    /// <summary>
    /// 修改Session
    /// </summary>
    [Serializable]
    public class ReqUpdateSession
    {
        /// <summary>
        /// Carries a whole ResSession object, so that type must also be serializable for this
        /// message to cross the process boundary.
        /// </summary>
        public ResSession Session { get; set; }
    }
}
