/*
 * Holds only a logon name and password, with no account id field.
 */
using System;

namespace Privonex.MainSDK.Models.Req
{
	[Serializable]
	public class AccountDJAddLogonAgent
	{
		public string LogonName { get; set; }

		public string LogonPwd { get; set; }
	}
}
