/*
 * Serializable holder combining a GuideType, two StartUpType values (StartUp and
 * TransferedStartUp) and a Statement string.
 */
using System;

namespace Privonex.MainSDK.V2.MyModels.Soft
{
	[Serializable]
	public class ResPZVelsalixSoft
	{
		public GuideType Guide
		{
			get; set;
		}

		public StartUpType StartUp
		{
			get; set;
		}

		public StartUpType TransferedStartUp
		{
			get; set;
		}

		public string Statement
		{
			get; set;
		}
	}
}
