/*
 * Serializable data holder for id lists, per-platform id lists and two DateTime values, with no
 * logic.
 */
using Jw.Common;
using System.Collections.Generic;
using System;

namespace Privonex.MainSDK.V2.MyModels.Soft
{
	[Serializable]
	public class SoftOpLogStaticReq
	{
		public List<long> uids { get; set; }
		/// <summary>
		/// Dictionary keys are unique, so each EPlatform maps to at most one list.
		/// </summary>
		public Dictionary<EPlatform, List<Int64>> paids { get; set; }
		public DateTime dts { get; set; }
		public DateTime dte { get; set; }
	}
}
