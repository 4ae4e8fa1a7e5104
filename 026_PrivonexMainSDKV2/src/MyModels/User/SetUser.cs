/*
 * Serializable model carrying two long values, Agid and Uid, both zero by default.
 */
using System;

namespace Privonex.MainSDK.V2.MyModels.User
{
		[Serializable]
		public class SetUser
		{
			public long Agid { get; set; }
			public long Uid { get; set; }
		}
}
