/*
 * Carries a list of account ids, null until assigned, in a serializable class.
 */
using System;
using System.Collections.Generic;

namespace Privonex.MainSDK.Models.Req
{
	[Serializable]
	public class AccountWXTokens
	{
        public List<long> Accids { get; set; }
	}
}
