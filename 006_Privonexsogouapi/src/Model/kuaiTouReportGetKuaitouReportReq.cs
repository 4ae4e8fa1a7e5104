/*
 * Plain property bag of parameters for a kuaitou report request. The dates, styleType and
 * reportType are non-nullable, so they always hold a value. The nullable enums, idOnly and the two
 * lists can stay null when they are not given.
 */
using Privonex.sogouapi.MyEnum;
using System;
using System.Collections.Generic;

namespace Privonex.sogouapi.Model
{
	public class kuaiTouReportGetKuaitouReportReq
	{

		public DateTime startDate { get; set; }


		public EStyleType styleType { get; set; }


		public DateTime endDate { get; set; }


		public EReportType reportType { get; set; }


		public ESumType? sumType { get; set; }


		public EStatRange? statRange { get; set; }


		public List<long> statIds { get; set; }


		public EDeviceType? deviceType { get; set; }


		public bool? idOnly { get; set; }


		public List<EFieldType> itemIds { get; set; }
	}
}
