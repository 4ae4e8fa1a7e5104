/*
 * Serializable model that pairs an SmsType value ST with a phone number string.
 */
using System;

namespace Privonex.MainSDK.V2.MyModels.User
{
		[Serializable]
		public class SendSms
		{
			public SmsType ST { get; set; }

			/// <summary>
			/// 手机号
			/// </summary>
			public string Mob { get; set; }
		}
}
