/*
 * Serializable model carrying a single string Code that callers can both read and set.
 */
using System;

namespace Privonex.MainSDK.V2.MyModels.User
{
		[Serializable]
		public class ResSendSms
		{
			public string Code { get; set; }
		}
}
