/*
 * Pairs the report's list of detail rows with its single summary object.
 */
using System.Collections.Generic;

namespace Privonex.sogouapi.Model
{
	public class kuaiTouReportGetKuaitouReportRsp
	{

		public List<KuaitouDetailDataType> kuaitouDetailDataTypeVos { get; set; }


		public KuaitouSummaryDataType kuaitouSummaryDataTypeVo { get; set; }
	}
}
