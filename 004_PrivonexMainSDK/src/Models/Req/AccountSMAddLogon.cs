/*
 * Holds an account id, logon name and password in a serializable class.
 */
using System;

namespace Privonex.MainSDK.Models.Req
{
	[Serializable]
	public class AccountSMAddLogon
	{
		public long AccId { get; set; }

		public string LogonName { get; set; }

		public string LogonPwd { get; set; }
	}
}
