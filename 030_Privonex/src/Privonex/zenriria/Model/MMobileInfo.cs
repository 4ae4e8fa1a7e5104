/*
 * Plain property-only classes describe phone-number management: requests to add or update a
 * number, and results for adding, updating, listing and batch deleting numbers. They hold no
 * logic, and every result type pairs its outcome with a failures list of FailureItem.
 */
using Privonex.zenriria.Common;
using System.Collections.Generic;
using System;

namespace Privonex.zenriria.Model
{
    /// <summary>
    /// Serves only as the outer container for the nested types.
    /// </summary>
    public class MMobileInfo
    {
				/*手机管理-添加手机号请求参数*/
				public class mobileAddPhoneReq
				{
					
					//组ID
					public long groupId { get; set; }
					//手机号
					public string phone { get; set; }
					//状态
					public string status { get; set; }
				}
				
				public class mobileAddPhoneRsp
				{
					//添加的手机号ID列表
					public List<Int64> mobileSublinkPhoneIdList { get; set; }
					//错误或者失败
					public List<FailureItem> failures { get; set; }
				}
				/*手机管理-修改手机号请求参数*/
				public class mobileUpdatePhoneReq
				{
					
					//主键ID
					public long id { get; set; }
					//手机号
					public string phone { get; set; }
					//状态
					public string status { get; set; }
				}
				
				/// <summary>
				/// Failed ids come back as a single string here, while the add result returns ids
				/// as a list of Int64.
				/// </summary>
				public class mobileUpdatePhoneRsp
				{
					//修改数量
					public int affectedRecords { get; set; }
					//修改失败的手机号ID列表
					public string failMobileSublinkPhoneIds { get; set; }
					//错误或者失败
					public List<FailureItem> failures { get; set; }
				}
			
			
			/// <summary>
			/// Each listed number carries three separate status strings: review result, binding
			/// state and review state.
			/// </summary>
			public class mobileSublinkPhoneListItem
			{
				//主键ID
				public long id { get; set; }
				//手机号码组ID
				public long groupId { get; set; }
				//手机号
				public string phone { get; set; }
				//审核结果
				public string optStatus { get; set; }
				//绑定状态
				public string sysStatus { get; set; }
				//审核状态
				public string auditStatus { get; set; }
				//添加时间
				public DateTime addTime { get; set; }
				//更新时间
				public DateTime updateTime { get; set; }
			}
			public class mobileSublinkPhoneListRsp
			{
				//手机管理列表集合
				public List<mobileSublinkPhoneListItem> mobileSublinkPhoneList { get; set; }
				//错误或者失败
				public List<FailureItem> failures { get; set; }
			}
			
			/// <summary>
			/// Reports only a count of deleted numbers, with no id list.
			/// </summary>
			public class mobileDeleteByIdListRsp
			{
				//批量删除手机号个数
				public int affectedRecords { get; set; }
				//错误或者失败
				public List<FailureItem> failures { get; set; }
			}
			
    }
}
