using System;
/// <summary>
/// IsEmail 的摘要说明
/// </summary>
namespace Privonex.MainSDK.V2.MyModels.User
{
    /// <summary>
    /// Request body carrying only an e-mail address to check; Email is null until assigned.
    /// </summary>
    [Serializable]
	public class IsEmail
	{
		/// <summary>
		///IsEmail
		/// </summary>
		public IsEmail()
		{
		}


        #region 属性
        /// <summary>
        /// Email
        /// </summary>
        public string Email { set; get; }
        #endregion
    }
}
