/*
 * Request and response shapes for ranking, color tag, report and account file calls, each a plain
 * property bag with no logic except the report request, which turns itself into a subtype carrying
 * its dates as formatted strings. A report request is filled with DateTime dates and converted
 * through CopyToChild wherever the dates are needed as text.
 */
namespace Privonex.sogouapi.Model
{
	public class cpcRankGetCpcRankPathRsp
	{
		public string rankPath { get; set; }
	}
	public class cpcRankGetCpcRankIdReq
	{
		public System.Collections.Generic.List<Privonex.sogouapi.MyEnum.EDeviceType> deviceType { get; set; }
		public System.Nullable<System.DateTime> queryDate { get; set; }
	}
	public class cpcRankGetCpcRankIdRsp
	{
		public string rankId { get; set; }
	}

	public class colorTagGetUserColorTagInfoReq
	{
		public Privonex.sogouapi.MyEnum.ETabType tagType { get; set; }
	}

	public class ColorTagType
	{
		public Privonex.sogouapi.MyEnum.ETabType tagType { get; set; }
		public string tagTypeDesc { get; set; }
		public int tagValue { get; set; }
		public string tagValueDesc { get; set; }
		public OptType opt { get; set; }
	}

	public class reportGetReportStateReq
	{
		public string reportId { get; set; }
	}
	public class reportGetReportStateRsp
	{
		/// <summary>
		/// Nullable here, unlike the status in accountDownloadGetAccountFileStatusRsp, so this
		/// property can hold null rather than always holding an enum value.
		/// </summary>
		public System.Nullable<Privonex.sogouapi.MyEnum.EGeneratedStaus> isGenerated { get; set; }
	}
	public class reportGetReportPathReq
	{
		public string reportId { get; set; }
	}
	public class reportGetReportPathRsp
	{
		public string reportPath { get; set; }
	}

	public class reportGetReportIdReq
	{
		public System.Collections.Generic.List<string> performanceData { get; set; }
		public System.Nullable<Privonex.sogouapi.MyEnum.ELevelOfDetails> levelOfDetails { get; set; }
		public Privonex.sogouapi.MyEnum.EShowLocateMode showLocateMode { get; set; }
		public System.Nullable<Privonex.sogouapi.MyEnum.EFormat> format { get; set; }
		public Privonex.sogouapi.MyEnum.EGenReportType reportType { get; set; }
		public System.Collections.Generic.List<long> statIds { get; set; }
		public System.Nullable<Privonex.sogouapi.MyEnum.EGenStatRange> statRange { get; set; }
		public System.Nullable<Privonex.sogouapi.MyEnum.EUnitOfTime> unitOfTime { get; set; }
		public Privonex.sogouapi.MyEnum.EProduct products { get; set; }
		public Privonex.sogouapi.MyEnum.ESogouPlatform platform { get; set; }
		public System.Collections.Generic.List<int> regions { get; set; }
		public System.DateTime startDate { get; set; }
		public System.DateTime endDate { get; set; }
		public bool idOnly { get; set; }
		public OptType opt { get; set; }

		/// <summary>
		/// Builds a reportGetReportIdReqChild whose string startDate and endDate hide the inherited
		/// DateTime ones and are formatted with ImplicitKeys.ReportDateFormat, while the inherited
		/// DateTime dates on the result stay at their default. The lists are assigned by reference,
		/// so the child and this request share the same performanceData, statIds and regions
		/// instances.
		/// </summary>
		public reportGetReportIdReqChild CopyToChild()
		{
			return new reportGetReportIdReqChild()
			{
				endDate = this.endDate.ToString(ImplicitKeys.ReportDateFormat),
				format = this.format,
				idOnly = this.idOnly,
				levelOfDetails = this.levelOfDetails,
				opt = this.opt,
				performanceData = this.performanceData,
				platform = this.platform,
				products = this.products,
				regions = this.regions,
				reportType = this.reportType,
				showLocateMode = this.showLocateMode,
				startDate = this.startDate.ToString(ImplicitKeys.ReportDateFormat),
				statIds = this.statIds,
				statRange = this.statRange,
				unitOfTime = this.unitOfTime,
			};
		}
	}
	public class reportGetReportIdReqChild : reportGetReportIdReq
	{
		/// <summary>
		/// These hide the base DateTime properties of the same names, so the static type decides
		/// which is seen: through a reportGetReportIdReq reference the DateTime versions are read.
		/// </summary>
		public string startDate { get; set; }
		public string endDate { get; set; }
	}
	public class reportGetReportIdRsp
	{
		public string reportId { get; set; }
	}

	public class accountDownloadGetAccountFileStatusReq
	{
		public string accountFileId { get; set; }
	}
	public class accountDownloadGetAccountFileStatusRsp
	{
		public Privonex.sogouapi.MyEnum.EGeneratedStaus isGenerated { get; set; }
	}
}
