using Jw.Common;
using System;
/// <summary>
/// LogonGuest 的摘要说明
/// </summary>
namespace Privonex.MainSDK.V2.MyModels.User
{
   /// <summary>
   /// Guest login request keyed by UnionId, with Proid typed as EProduct here while Logon uses
   /// Int32.
   /// </summary>
   [Serializable]
	public class LogonGuest
	{
		/// <summary>
		///游客登录参数模型
		/// </summary>
		public LogonGuest()
		{
		}


        #region 属性
        /// <summary>
        /// Proid
        /// </summary>
        public EProduct Proid { set; get; }

        /// <summary>
        /// UnionId
        /// </summary>
        public string UnionId { set; get; }
		 
        #endregion
    }
}
