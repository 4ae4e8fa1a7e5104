/*
 * Holds an account id with a logon name and password, in a serializable class.
 */
using System;

namespace Privonex.MainSDK.Models.Req
{
	[Serializable]
	public class AccountDJAddLogon
	{
		public long AccId { get; set; }

		public string LogonName { get; set; }

		public string LogonPwd { get; set; }
	}
}
