using System;
/// <summary>
/// LogonIns 的摘要说明
/// </summary>
namespace Privonex.MainSDK.V2.MyModels.User
{
   /// <summary>
   /// Login reply holding the account role and its UMid, which stays 0 if never assigned.
   /// </summary>
   [Serializable]
	public class LogonIns
	{
		/// <summary>
		///用户登录返回模型
		/// </summary>
		public LogonIns()
		{
		}


        #region 属性
        /// <summary>
        /// Role
        /// </summary>
        public UserRole Role { set; get; }

        /// <summary>
        /// UMid
        /// </summary>
        public Int64 UMid { set; get; }
		 
		 
        #endregion
    }
}
