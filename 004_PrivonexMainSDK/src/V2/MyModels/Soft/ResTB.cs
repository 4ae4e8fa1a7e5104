
/*
 * Two request types, each wrapping one string: MsgTopicReq carries data and QHRegionIPDataReq
 * carries vs; neither is marked Serializable.
 */
namespace Privonex.MainSDK.V2.MyModels.Soft
{
	#region p1: 消息订阅  2022年7月5日
	public class MsgTopicReq
	{
		public string data
		{
			get; set;
		}
	}
	#endregion

	#region p1: IP地区数据库  2022年7月5日
	public class QHRegionIPDataReq
	{
		public string vs
		{
			get; set;
		}
	}
	#endregion
}
