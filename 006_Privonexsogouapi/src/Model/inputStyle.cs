/*
 * Plain property classes for input styles and the groups they attach to. The request types carry a
 * style's text, links, image and type, or wrap lists of InputGroupForm for the create, pause and
 * delete group calls. inputStyleRspType holds a style with its check status and refusal reason.
 * The classes hold no logic.
 */
using System.Collections.Generic;

namespace Privonex.sogouapi.Model
{
	public class inputStyleRspType
	{
		public long styleId { get; set; }

		public int styleType { get; set; }

		public string refuseReason { get; set; }

		public long accountId { get; set; }

		public string mainTitle { get; set; }

		public string subtitle { get; set; }

		public string mobileVisitUrl { get; set; }

		public string appInvokeUrl { get; set; }

		public string appPackageName { get; set; }

		public string picUrl { get; set; }

		public string checkStatus { get; set; }
	}
	public class InputGroupForm
	{
		public long id { get; set; }

		public int accountId { get; set; }

		public string cpcPlanId { get; set; }

		public long cpcGrpId { get; set; }

		/// <summary>
		/// styleId, styleType and isPause are strings here but numbers in the other classes, so
		/// values must be converted when moving between them.
		/// </summary>
		public string styleId { get; set; }

		public string subtitle { get; set; }

		public string isPause { get; set; }

		public string styleType { get; set; }
	}
	public class inputStyleCreateInputStyleGroupReq
	{
		public long styleId { get; set; }

		public List<InputGroupForm> inputGrps { get; set; }
	}
	public class inputStyleUpdatePauseForInputGroupReq
	{
		/// <summary>
		/// This single value applies to every group in inputGrps, whatever each group's own isPause
		/// string holds.
		/// </summary>
		public int isPause { get; set; }

		public List<InputGroupForm> inputGrps { get; set; }
	}
	public class inputStyleDeleteInputGroupsReq
	{
		public List<InputGroupForm> inputGrps { get; set; }
	}
	public class inputStyleReqType
	{
		public long styleId { get; set; }

		public string mainTitle { get; set; }

		public string subtitle { get; set; }

		public string mobileVisitUrl { get; set; }

		public string appInvokeUrl { get; set; }

		public string appPackageName { get; set; }

		public string picUrl { get; set; }

		public int styleType { get; set; }

		public byte[] picBytes { get; set; }
	}
	public class inputStyleDeleteInputStyleReq
	{
		public List<long> inputStyleIds { get; set; }

		public int ifModi { get; set; }
	}
}
