using System;
/// <summary>
/// Logon 的摘要说明
/// </summary>
namespace Privonex.MainSDK.V2.MyModels.User
{
   /// <summary>
   /// Login request parameters; Pwd travels as a plain string property, so anything that logs or
   /// serializes this object includes it.
   /// </summary>
   [Serializable]
	public class Logon
	{
		/// <summary>
		///用户登录参数模型
		/// </summary>
		public Logon()
		{
		}


        #region 属性
        /// <summary>
        /// Proid
        /// </summary>
        public Int32 Proid { set; get; }

        /// <summary>
        /// Role
        /// </summary>
        public UserRole Role { set; get; }
		 
        /// <summary>
        /// UN
        /// </summary>
        public string UN { set; get; }
		 
        /// <summary>
        /// Pwd
        /// </summary>
        public string Pwd { set; get; }
		 
        #endregion
    }
}
