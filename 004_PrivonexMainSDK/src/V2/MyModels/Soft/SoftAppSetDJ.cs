/*
 * Holds one EAppDianjingInfo value, Type, and has no Serializable attribute.
 */
using System;

namespace Privonex.MainSDK.V2.MyModels.Soft
{
	public class SoftAppSetDJ
	{
		public EAppDianjingInfo Type
		{
			get; set;
		}
	}
}
