using System;
/// <summary>
/// IsMobile 的摘要说明
/// </summary>
namespace Privonex.MainSDK.V2.MyModels.User
{
    /// <summary>
    /// Request body carrying only a mobile number to check; Mob is null until assigned.
    /// </summary>
    [Serializable]
	public class IsMobile
	{
		/// <summary>
		///IsMobile
		/// </summary>
		public IsMobile()
		{
		}


        #region 属性
        /// <summary>
        /// Mob
        /// </summary>
        public string Mob { set; get; }
        #endregion
    }
}
