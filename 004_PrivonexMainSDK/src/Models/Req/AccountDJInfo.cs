/*
 * Carries a list of account ids, which stays null until it is assigned.
 */
using System;
using System.Collections.Generic;

namespace Privonex.MainSDK.Models.Req
{
	[Serializable]
	public class AccountDJInfo
	{
		public List<long> Accids { get; set; }
	}
}
