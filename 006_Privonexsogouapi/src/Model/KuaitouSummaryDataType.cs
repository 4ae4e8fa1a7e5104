/*
 * Plain property bag for a kuaitou report's totals: summed consume, click and pv, an overall ctr
 * and avgPrice, and an Opt value.
 */
namespace Privonex.sogouapi.Model
{
	public class KuaitouSummaryDataType
	{

		public double sumConsume { get; set; }


		public long sumClick { get; set; }


		public long sumPv { get; set; }


		public double sumCtr { get; set; }


		public double sumAvgPrice { get; set; }


		public OptType Opt { get; set; }
	}
}
