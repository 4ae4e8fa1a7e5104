using System;
using Privonex.MainSDK.V2;
using Privonex.MainSDK.V2.MyModels.User;
using Jw.Common;

namespace Privonex.IPCSDK.V2.Model.Acc {

    /// <summary>
    /// 对指定ID同步信息
    /// </summary>
    [Serializable]
    public class ReqAccWrite {
        /// <summary>
        /// 产品
        /// </summary>
        public EProduct Product { get; set; }

        /// <summary>
        /// 平台
        /// </summary>
        public EPlatform Platform { get; set; }

        /// <summary>
        /// 要占用的账号
        /// </summary>
        public Int64 AccID { get; set; }

        /// <summary>
        /// 是否确认要占用
        /// </summary>
        public bool IsWrite { get; set; }
    }

    /// <summary>
    /// 查询对应ID是否可用
    /// </summary>
    [Serializable]
    public class ReqAccIsBusy {
        /// <summary>
        /// 产品
        /// </summary>
        public EProduct Product { get; set; }

        /// <summary>
        /// 平台
        /// </summary>
        public EPlatform Platform { get; set; }

        /// <summary>
        /// 活跃ID
        /// </summary>
        public Int64 AccID { get; set; }
    }

    /// <summary>
    /// 查询ID是否可用结果
    /// </summary>
    [Serializable]
    public class ResAccIsBusy {

        /// <summary>
        /// 是否被占用
        /// </summary>
        public Boolean Busy { get; set; }
    }

    /// <summary>
    /// 查询账号是否已被使用
    /// </summary>
    [Serializable]
    public class ReqAccIsUsing {
        /// <summary>
        /// 平台
        /// </summary>
        public EPlatform Platform { get; set; }

        /// <summary>
        /// 查询的id
        /// </summary>
        public Int64 AccID { get; set; }
    }

    /// <summary>
    /// 获取账户结果
    /// </summary>
    [Serializable]
    public class ResAccIsUsing {

        /// <summary>
        /// 已经使用
        /// </summary>
        public bool IsUsing { get; set; }

    }

    /// <summary>
    /// 添加List账户信息
    /// </summary>
    [Serializable]
    public class ReqAddAcc {
        /// <summary>
        /// The account record to add; its fields are defined by ResAccList.
        /// </summary>
        public ResAccList Acc { get; set; }
    }

    /// <summary>
    /// 添加List账户信息
    /// </summary>
    [Serializable]
    public class ReqAddAgent {
        /// <summary>
        /// Name and login password sent along with the account list being added.
        /// </summary>
        public string ParName { get; set; }
        public string ParLoginPwd { get; set; }
        public EPlatform Platform { get; set; }
        /// <summary>
        /// Accounts added under this name and platform; a null or empty list carries no accounts.
        /// </summary>
        public System.Collections.Generic.List<ResAccList> AccountList { get; set; }
    }

    /// <summary>
    /// 删除特定(数量+平台)的available账户信息
    /// </summary>
    [Serializable]
    public class ReqDeleteAcc {
        /// <summary>
        /// Platform the deletion applies to; only IDs on this platform are meant.
        /// </summary>
        public EPlatform Platform { get; set; }
        /// <summary>
        /// IDs to delete; an empty list names no accounts.
        /// </summary>
        public System.Collections.Generic.List<Int64> AccIDs { get; set; }
    }

    /// <summary>
    /// 获取List账户信息
    /// </summary>
    [Serializable]
    public class ReqGetAccList {
        /// <summary>
        /// Platform whose accounts are listed in the ResGetAccList reply.
        /// </summary>
        public EPlatform Platform { get; set; }
    }

    /// <summary>
    /// 请求List账户信息的返回值
    /// </summary>
    [Serializable]
    public class ResGetAccList {
        /// <summary>
        /// Reply list; may be null if the handler set nothing.
        /// </summary>
        public System.Collections.Generic.List<ResAccList> AccountList { get; set; }
    }

    /// <summary>
    /// 清理无效账户信息
    /// </summary>
    [Serializable]
    public class ReqUpdateTokenStatus {
        /// <summary>
        /// Platform, account and token identify the entry whose status is set.
        /// </summary>
        public EPlatform Platform { get; set; }
        public Int64 AccID { get; set; }
        public String Token { get; set; }
        /// <summary>
        /// New token status written for that account.
        /// </summary>
        public bool Status { get; set; }
    }
}
