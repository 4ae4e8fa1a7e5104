using System;
/// <summary>
/// Info 的摘要说明
/// </summary>
namespace Privonex.MainSDK.V2.MyModels.User
{
    /// <summary>
    /// User profile record marked Serializable; value fields default to 0 and DateTime.MinValue,
    /// and string fields to null, when the source leaves them unset.
    /// </summary>
    [Serializable]
	public class Info
	{
		/// <summary>
		///用户信息模型
		/// </summary>
		public Info()
		{
		}

        /// <summary>
        /// UMainId
        /// </summary>
        public Int64 UMainId { set; get; }

        /// <summary>
        /// UserName
        /// </summary>
        public string UserName { set; get; }

        /// <summary>
        /// Company
        /// </summary>
        public string Company { set; get; }

        /// <summary>
        /// WebSite
        /// </summary>
        public string WebSite { set; get; }

        /// <summary>
        /// Province
        /// </summary>
        public string Province { set; get; }

        /// <summary>
        /// City
        /// </summary>
        public string City { set; get; }

        /// <summary>
        /// County
        /// </summary>
        public string County { set; get; }

        /// <summary>
        /// AddressInfo
        /// </summary>
        public string AddressInfo { set; get; }

        /// <summary>
        /// Industry
        /// </summary>
        public string Industry { set; get; }

        /// <summary>
        /// Mobile
        /// </summary>
        public string Mobile { set; get; }

        /// <summary>
        /// Email
        /// </summary>
        public string Email { set; get; }

        /// <summary>
        /// QQ
        /// </summary>
        public string QQ { set; get; }

        /// <summary>
        /// UDate
        /// </summary>
        public DateTime UDate { set; get; }

        /// <summary>
        /// CDate
        /// </summary>
        public DateTime CDate { set; get; }

        /// <summary>
        /// LDate
        /// </summary>
        public DateTime LDate { set; get; }
    }
}
