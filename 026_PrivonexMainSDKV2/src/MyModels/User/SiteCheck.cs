/*
 * Serializable model carrying one long value, Accid, zero by default when unset.
 */
using System;

namespace Privonex.MainSDK.V2.MyModels.User
{
		[Serializable]
		public class SiteCheck
		{
			public long Accid { get; set; }
		}
}
