/*
 * Serializable model carrying two long values, CurrentUid and TargetUid, both zero by default.
 */
using System;

namespace Privonex.MainSDK.V2.MyModels.User
{
		[Serializable]
		public class Transfer
		{
			public long CurrentUid { get; set; }
			public long TargetUid { get; set; }
		}
}
