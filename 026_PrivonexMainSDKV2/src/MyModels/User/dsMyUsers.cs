using Jw.Common;
using System;
using System.Collections.Generic;

namespace Privonex.MainSDK.V2.MyModels.User
{
    #region 账号备注
    /// <summary>
    /// 账号备注
    /// </summary>
    [Serializable]
    public class AccNote
    {
        /// <summary>
        /// 账号对应的平台
        /// </summary>
        public EPlatform Plat { get; set; }
        /// <summary>
        /// 账号ID
        /// </summary>
        public long Accid { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Note { get; set; }
    }
    /// <summary>
    /// 账号备注编辑器
    /// </summary>
    [Serializable]
    public class AccNotesEditor
    {
        /// <summary>
        /// 工号ID
        /// </summary>
        internal Int64 Uid { get; set; }
        /// <summary>
        /// 组ID
        /// </summary>
        internal Int64 Gid { get; set; }
        /// <summary>
        /// 分平台存储账号ID
        /// </summary>
        public Dictionary<EPlatform, List<Int64>> AccIds { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Note { get; set; }
    }
    #endregion
    #region 账号权限
    /// <summary>
    /// 账号授权公司
    /// </summary>
    [Serializable]
    public class AccCompany
    {
        /// <summary>
        /// 账号ID对应所属平台
        /// </summary>
        public EPlatform Plat { get; set; }
        /// <summary>
        /// 账号ID
        /// </summary>
        public Int64 Accid { get; set; }
        /// <summary>
        /// 授权公司ID
        /// </summary>
        public Int64 Cmpid { get; set; }
    }
    /// <summary>
    /// 公司授权账号编辑器
    /// </summary>
    [Serializable]
    public class AccCompanysEditor
    {
        /// <summary>
        /// 字典值中存储对应平台的账号ID
        /// </summary>
        public Dictionary<EPlatform, List<Int64>> AccIds { get; set; }
        /// <summary>
        /// 被授权的公司ID
        /// </summary>
        public Int64 Cmpid { get; set; }
    }
    #endregion
    /// <summary>
    /// 子账号添加
    /// </summary>
    [Serializable]
    public class AccAdd
    {
        /// <summary>
        /// 产品代码
        /// </summary>
        public EProduct Proid { get; set; }
        /// <summary>
        /// 平台代码
        /// </summary>
        public EPlatform Plat { get; set; }
        /// <summary>
        /// 产品账号ID
        /// </summary>
        public Int64 Aid { get; set; }
        /// <summary>
        /// 账号显示昵称
        /// </summary>
        public string AName { get; set; }
        /// <summary>
        /// 账号登录账户
        /// </summary>
        public string LName { get; set; }
        /// <summary>
        /// 账号登录密码
        /// </summary>
        public string LPwd { get; set; }
        /// <summary>
        /// 账号访问Token
        /// </summary>
        public string AccessToken { get; set; }
    }
    /// <summary>
    /// 批量子账号添加
    /// </summary>
    [Serializable]
    public class AccAdds
    {
        /// <summary>
        /// 产品代码
        /// </summary>
        public EProduct Proid { get; set; }
        /// <summary>
        /// 平台代码
        /// </summary>
        public EPlatform Plat { get; set; }
        /// <summary>
        /// 工号-负账户ID
        /// </summary>
        public Int64 AgentId { get; set; }
        /// <summary>
        /// 员工登录账户
        /// </summary>
        public string ParName { get; set; }
        /// <summary>
        /// 员工登录密码
        /// </summary>
        public string ParPwd { get; set; }
        /// <summary>
        /// 子账户列表
        /// </summary>
        public List<AccAdd> Accs { get; set; }
    }
    /// <summary>
    /// 子账号添加后返回工号数据
    /// </summary>
    [Serializable]
    public class ResAccAdds
    {
        /// <summary>
        /// 工号ID
        /// </summary>
        public Int64 Parid { get; set; }
        /// <summary>
        /// 登录账户
        /// </summary>
        public string ParName { get; set; }
    }
    #region 账户平台列表,用于工号下添加账户账户
    /// <summary>
    /// 账户平台列表
    /// </summary>
    [Serializable]
    public class AccList
    {
        /// <summary>
        /// 产品代码
        /// </summary>
        public EProduct Proid { get; set; }
        /// <summary>
        /// 授权平台
        /// </summary>
        public List<EPlatform> Plats { get; set; }
    }
    #endregion
}
