/*
 * Serializable holder for five independent strings, v, k, s, ok and os, with no logic or defaults.
 */
using System;

namespace Privonex.MainSDK.V2.MyModels.Soft
{
	[Serializable]
	public class ResSoftDianjing
	{
		public string v
		{
			get; set;
		}

		public string k
		{
			get; set;
		}

		public string s
		{
			get; set;
		}

		public string ok
		{
			get; set;
		}

		public string os
		{
			get; set;
		}
	}
}
