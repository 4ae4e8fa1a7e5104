/*
 * Plain data holders for an ad curve query. The request picks an advertiser, a single ad_id, an
 * inventory_type and a type string. The response returns time_line as longs alongside curve_rank
 * and bench_curve_rank as strings.
 */
using System.Collections.Generic;
using Privonex.toutiaoapi.Api;
namespace Privonex.toutiaoapi.Api {
public class ToolsDiagnosisAdCurveReq
{
	private long m_advertiser_id;
	public long advertiser_id
	{
		get { return m_advertiser_id; }
		set { m_advertiser_id = value; }
	}

	private long m_ad_id;
	public long ad_id
	{
		get { return m_ad_id; }
		set { m_ad_id = value; }
	}

	private string m_inventory_type;
	public string inventory_type
	{
		get { return m_inventory_type; }
		set { m_inventory_type = value; }
	}

	private string m_type;
	public string type
	{
		get { return m_type; }
		set { m_type = value; }
	}
}
}
namespace Privonex.toutiaoapi.Api {

public class ToolsDiagnosisAdCurveRsp
{
	/// <summary>
	/// Nothing here keeps the three lists the same length, so code that pairs them by index should
	/// compare their counts first.
	/// </summary>
	private List<long> m_time_line;
	public List<long> time_line
	{
		get { return m_time_line; }
		set { m_time_line = value; }
	}

	private List<string> m_curve_rank;
	public List<string> curve_rank
	{
		get { return m_curve_rank; }
		set { m_curve_rank = value; }
	}

	private List<string> m_bench_curve_rank;
	public List<string> bench_curve_rank
	{
		get { return m_bench_curve_rank; }
		set { m_bench_curve_rank = value; }
	}
}
}
