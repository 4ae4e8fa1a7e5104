using System;
using Jw.Common;
namespace Privonex.MainSDK.V2.MyModels.User
{
    /// <summary>
    /// 账户精简列表请求参数
    /// </summary>
    [Serializable]
    public class AccSimpleList
    {
     
        /// <summary>
        /// 母产品编号
        /// </summary>
        public EProduct Proid { get; set; }

      
    }

    /// <summary>
    /// 账户精简列表结果
    /// </summary>
    [Serializable]
    public class ResAccSimpleList
    {
        /// <summary>
        /// 状态 为空 代表没有过请求 0=Err 1=Ok
        /// </summary>
        public int Status { get; set; }
        /// <summary>
        /// 账户角色
        /// </summary>
        public AccRole ARole { get; set; }

        /// <summary>
        /// 平台
        /// </summary>
        public EPlatform Plat { get; set; }

        /// <summary>
        /// 账户角色对应的平台编号
        /// </summary>
        public long ParId { get; set; }
        /// <summary>
        /// 账户角色对应的平台名称
        /// </summary>
        public string ParName { get; set; }
        /// <summary>
        /// 账户编号
        /// </summary>
        public long Aid
        {
            // Unlike aname in the report item, the string members of this result have no
            // initializer and stay null when not filled.
            get; set;
        }
        /// <summary>
        /// 账户名称
        /// </summary>
        public string AName
        {
            get; set;
        }
        /// <summary>
        /// 账户名称
        /// </summary>
        public string LName
        {
            get; set;
        }

        /// <summary>
        /// 公司账户的编号
        /// </summary>
        public long CmpId
        {
            get; set;
        }
        /// <summary>
        /// 公司账户的命名
        /// </summary>
        public string CmpName
        {
            // Like the other string members here, this is null rather than empty when not set.
            get; set;
        }
        /// <summary>
        /// 账户的备注说明 主要是一些惠投平台跨域操作返回给执行的说明
        /// </summary>
        public string ANote
        {
            get; set;
        }


    }

}
