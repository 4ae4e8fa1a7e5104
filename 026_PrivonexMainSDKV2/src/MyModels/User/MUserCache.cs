using Privonex.MainSDK.V2.MyEnums;
using System;
using System.Collections.Generic;

/// <summary>
/// MUserCache 的摘要说明
/// </summary>
namespace Privonex.MainSDK.V2.MyModels.User
{
    /// <summary>
    /// Cached login session; being Serializable lets it be stored in serialized caches or session
    /// state.
    /// </summary>
    [Serializable]
	public class MUserCache
	{
		/// <summary>
		///用户缓存模型
		/// </summary>
		public MUserCache()
		{
            // New cache entries start in the Logon state, so callers must set another state
            // explicitly.
            UState = MUserState.Logon;
            // Users is never null right after construction, letting callers add linked users
            // without a null check.
            Users = new List<MUserCacheItem>();
            // LDate uses local server time at construction, not UTC, so comparisons across
            // machines depend on their time zones.
            LDate = DateTime.Now;
		}


        #region 属性
        /// <summary>
        /// 登录状态
        /// </summary>
        public MUserState UState { set; get; }

        /// <summary>
        /// 是否VIP
        /// </summary>
        public int VIP { set; get; }		

		/// <summary>
		///UMid
		/// </summary>
		public Int64 UMid { set; get; }

        /// <summary>
        /// 代理ID
        /// </summary>
        public long Agid { set; get; }

        /// <summary>
        /// 代理名称
        /// </summary>
        public string AgName { set; get; }

        /// <summary>
        /// 群组版本编号
        /// </summary>
       public EGroupVStatus VStatus { set; get; }

        /// <summary>
        /// 是否群组管理员
        /// </summary>
        public bool IsGAdmin { set; get; }

        /// <summary>
        /// 当前登录的Id
        /// </summary>
        public Int64 Uid { set; get; }

        /// <summary>
        /// 群组ID
        /// </summary>
        public Int64 Gid { set; get; }

        /// <summary>
        /// 当前用户名称
        /// </summary>
        public string UName { set; get; }

        /// <summary>
        /// 当前登录的账户类型
        /// </summary>
        public UserRole Role { set; get; }
		 
		 /// <summary>
		/// 登录令牌
		/// </summary>
		public string AToken { set; get; }

        /// <summary>
        /// 会话 id
        /// </summary>
        public string Sid { set; get; }

        /// <summary>
        /// UserInfo
        /// </summary>
        public List<MUserCacheItem> Users { set; get; }

        /// <summary>
        /// LDate
        /// </summary>
        public DateTime LDate { set; get; }

        /// <summary>
        /// Mobile
        /// </summary>
        public string Mobile { set; get; }

        /// <summary>
        /// IsGuest
        /// </summary>
        public bool IsGuest { set; get; }
        #endregion
    }
}
