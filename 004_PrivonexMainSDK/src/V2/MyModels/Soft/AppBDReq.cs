/*
 * Serializable holder for two strings, Rule and RuleOut, with no logic.
 */
using System;
using Newtonsoft.Json;

namespace Privonex.MainSDK.V2.MyModels.Soft
{
	[Serializable]
	public class AppBDReq
	{
		public string Rule
		{
			get; set;
		}

		public string RuleOut
		{
			get; set;
		}
	}
}
