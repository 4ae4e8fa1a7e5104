using System;
using Privonex.MainSDK.V2.MyEnums;
namespace Privonex.MainSDK.V2.MyModels.User
{
    /// <summary>
    /// Cached details for one user, tied to a class (Gid) and a school group (Agid). Marked
    /// serializable so the whole item can be stored in and read back from a cache as one object.
    /// </summary>
    [Serializable()]
    public class MUserCacheItem
    {
        /// <summary>
        /// 用户id
        /// </summary>
        public long Uid { get; set; }

        /// <summary>
        /// 班级id
        /// </summary>
        public long Gid { get; set; }
        /// <summary>
        /// 学校组id
        /// </summary>
        public long Agid { get; set; }

        /// <summary>
        /// 用户名
        /// </summary>
        public string UName { get; set; }

        /// <summary>
        /// 173组名
        /// </summary>
        public string AgName { get; set; }

        /// <summary>
        /// 用户角色
        /// </summary>
        public UserRole Role { get; set; }

        /// <summary>
        /// Status value of the type EGroupVStatus, kept alongside the role for this user.
        /// </summary>
        public EGroupVStatus VStatus { get; set; }

        /// <summary>
        /// 是否班级管理员 0否 1是
        /// </summary>
        public Boolean IsGAdmin { get; set; }


    }
}
