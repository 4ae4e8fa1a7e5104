/*
 * Holds the date and platform for a real-time summary request.
 */
using Privonex.sogouapi.MyEnum;
using System;

namespace Privonex.sogouapi.Model
{
	public class realTimeReportSummaryDataRequestType
	{

		public DateTime date { get; set; }


		public ESogouPlatform platform { get; set; }


		/// <summary>
		/// Writes date as a yyyy-MM-dd string into the child's new string date and copies platform
		/// unchanged. The child's inherited DateTime date is never set, so reading it through a
		/// base-typed reference gives DateTime.MinValue.
		/// </summary>
		public realTimeReportSummaryDataRequestTypeChild CopyToChild()
		{
			return new realTimeReportSummaryDataRequestTypeChild
			{
				date    = date.ToString("yyyy-MM-dd"),
				platform= platform
			};
		}
	}

	public class realTimeReportSummaryDataRequestTypeChild : realTimeReportSummaryDataRequestType
	{

		public new string date { get; set; }
	}
}
