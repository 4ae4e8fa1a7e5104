using System;
using Jw.Common;

namespace Privonex.MainSDK.V2.MyModels.User
{
    /// <summary>
    /// 获取可登录的系统列表
    /// </summary>
    [System.Serializable]
    public class ResAccList
    {
        /// <summary>
        /// 用户ID
        /// </summary>
        public long Id { get; set; }
        /// <summary>
        /// 用户角色
        /// </summary>
        public AccRole ARole { get; set; }
        /// <summary>
        /// 系统编号
        /// </summary>
        public EProduct Proid { get; set; }
        /// <summary>
        /// 平台渠道
        /// </summary>
        public EPlatform Plat { get; set; }
        /// <summary>
        /// 父用户ID
        /// </summary>
        public long ParId { get; set; }
        /// <summary>
        /// 父用户名称
        /// </summary>
        public string ParName { get; set; }
        /// <summary>
        /// 账户ID
        /// </summary>
        public long Aid { get; set; }
        /// <summary>
        /// 账号
        /// </summary>
        public string AName { get; set; }
        /// <summary>
        /// 登录名
        /// </summary>
        public string LName { get; set; }
        /// <summary>
        /// 登录密码
        /// </summary>
        public string LPwd { get; set; }
        /// <summary>
        /// 安全令牌
        /// </summary>
        public string AToken { get; set; }
        /// <summary>
        /// 服务起始时间
        /// </summary>
        public DateTime BDate { get; set; }
        /// <summary>
        /// 服务结束时间
        /// </summary>
        public DateTime EDate { get; set; }
        /// <summary>
        /// AppKey
        /// </summary>
        public string AppKey { get; set; }
        /// <summary>
        /// 代理账户ID (大于0时按代理取令牌)
        /// </summary>
        public long AgentId { get; set; }
        /// <summary>
        /// 令牌开放ID
        /// </summary>
        public string TokenOpenId { get; set; }
        /// <summary>
        /// 百度附加数据
        /// </summary>
        public BaiduAttachData BaiduData { get; set; }
        /// <summary>
        /// 搜狗附加数据
        /// </summary>
        public SogouAttachData SogouData { get; set; }
        /// <summary>
        /// 神马附加数据
        /// </summary>
        public VelsalixAttachData VelsalixData { get; set; }
        /// <summary>
        /// 360附加数据
        /// </summary>
        public QH360AttachData QH360Data { get; set; }
    }

    /// <summary>
    /// 平台账户附加数据
    /// </summary>
    [System.Serializable]
    public class BaiduAttachData
    {
        /// <summary>
        /// 云端账户 (1是)
        /// </summary>
        public int IsCloud { get; set; }
        /// <summary>
        /// 在线状态
        /// </summary>
        public int OnlineStatus { get; set; }
    }

    [System.Serializable]
    public class SogouAttachData
    {
        public int IsCloud { get; set; }
        public int OnlineStatus { get; set; }
    }

    [System.Serializable]
    public class VelsalixAttachData
    {
        public int IsCloud { get; set; }
        public int OnlineStatus { get; set; }
    }

    [System.Serializable]
    public class QH360AttachData
    {
        public int IsCloud { get; set; }
        public int OnlineStatus { get; set; }
    }
}
