/*
 * Serializable holder for two string values, K and T, with no behavior.
 */
using System;

namespace Privonex.MainSDK.V2.MyModels.Soft
{
	[Serializable]
	public class AppBDToken
	{
		public string K
		{
			get; set;
		}

		public string T
		{
			get; set;
		}
	}
}
