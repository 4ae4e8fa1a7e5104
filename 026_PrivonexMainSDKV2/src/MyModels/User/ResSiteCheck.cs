/*
 * Serializable model carrying a single boolean Check flag, false by default when unset.
 */
using System;

namespace Privonex.MainSDK.V2.MyModels.User
{
		[Serializable]
		public class ResSiteCheck
		{
			public bool Check { get; set; }
		}
}
