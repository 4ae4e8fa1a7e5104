/*
 * Plain property bag for one detail row of a kuaitou report: a date range, an account, the cpc,
 * cpcGroup and cpcPlan ids with their names, five metric values and an Opt value. Here styleType
 * is a string, not the request's enum.
 */
using System;

namespace Privonex.sogouapi.Model
{
	public class KuaitouDetailDataType
	{

		public string styleType { get; set; }


		public DateTime startDate { get; set; }


		public DateTime endDate { get; set; }


		public string accountName { get; set; }


		public long cpcId { get; set; }


		public string cpcName { get; set; }


		public long cpcGroupId { get; set; }


		public string cpcGroupName { get; set; }


		public long cpcPlanId { get; set; }


		public string cpcPlanName { get; set; }


		public double consume { get; set; }


		public long click { get; set; }


		public long pv { get; set; }


		public double ctr { get; set; }


		public double avgPrice { get; set; }


		public OptType Opt { get; set; }
	}
}
