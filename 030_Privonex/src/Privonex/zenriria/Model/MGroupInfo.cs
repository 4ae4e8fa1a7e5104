/*
 * Defines plain property-bag classes, nested in MGroupInfo, that carry request parameters and
 * results for group operations: adding, updating, batch updating, listing IDs by campaign,
 * fetching group details, binding pictures and deleting. Nearly all of them only hold data. The
 * one piece of behaviour is groupUpdateReq.CopyToChild. It turns an update request whose negative
 * words are an APICommon.negativeWordsItem object into a groupUpdateReqChild whose negative words
 * are a string returned by Encrypt.getJSONData. Batch and bind results pair a list of succeeded
 * IDs with a list of failure entries, so callers need to read both. Nullable reference checking is
 * switched off, so any string or list property may be null without a warning.
 */
#nullable disable
using Privonex.zenriria.Common;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Privonex.zenriria.Model
{
    /// <summary>
    /// Has no members of its own beyond the nested types, so other code refers to them through it,
    /// as in MGroupInfo.groupAddReq or MGroupInfo.groupInfoItem.
    /// </summary>
    public class MGroupInfo
    {
        // GroupService结果对象类

        //groupGetgroupIdList返回对象：组ID列表
        public class groupGetgroupIdListRsp
        {
            //返回对象: 返回组ID列表
            public List<String> groupIdList { get; set; }
        }

        //groupAdd 请求参数对象
        public class groupAddReq
        {
            //请求参数对象: 推广计划ID
            public long campaignId { get; set; }
            //请求参数对象: 名称
            public String name { get; set; }
            //请求参数对象: 默认关键词出价
            public double price { get; set; }
            //请求参数对象: 否定词
            public APICommon.negativeWordsItem negativeWords { get; set; }
            //请求参数对象: 状态
            public String status { get; set; }
        }

        //groupAdd返回对象
        public class groupAddRsp
        {
            //groupAddRsp返回对象: 单元ID
            public Int64 id { get; set; }
        }

        //groupUpdate返回对象：修改结果
        public class groupUpdateRsp
        {
            //groupUpdate返回对象：修改结果 id
            public Int64 id { get; set; }
        }

        //groupUpdate请求参数对象：修改单元请求对象
        public class groupUpdateReq
        {
            //groupUpdate请求参数对象：修改单元请求对象 id
            public long id { get; set; }
            //groupUpdate请求参数对象: 修改单元请求对象 名称
            public String name { get; set; }
            //groupUpdate请求参数对象: 修改单元请求对象 否定词
            public APICommon.negativeWordsItem negativeWords { get; set; }
            //groupUpdate请求参数对象: 修改单元请求对象 默认出价
            public double? price { get; set; }
            //groupUpdate请求参数对象: 修改单元请求对象 状态
            public String status { get; set; }

            /// <summary>
            /// Builds a string-typed copy of this update request. id, name, price and status are
            /// copied across unchanged, so a null price stays null. negativeWords needs converting
            /// because the child declares a string property of the same name that hides the
            /// inherited object-typed property.
            /// </summary>
            public groupUpdateReqChild CopyToChild()
            {
                // The initializer sets only the fields that keep the same type. negativeWords is
                // left out here because, through a groupUpdateReqChild reference, that name means
                // the hiding string property. The inherited object-typed negativeWords on the copy
                // stays at its default of null.
                groupUpdateReqChild dar = new groupUpdateReqChild
                {
                    id = this.id,
                    name = this.name,
                    price = this.price,
                    status = this.status,
                };
                // When this request has no negative words, the conversion is skipped and the
                // copy's string negativeWords stays null. The converter is never called with a
                // null object.
                if (this.negativeWords is not null)
                {
                    // The negativeWordsItem object is passed to Encrypt.getJSONData, and the
                    // string it returns is stored on the copy. The source request's own
                    // negativeWords is not reassigned, so the source can still be used after
                    // copying.
                    dar.negativeWords = Encrypt.getJSONData(this.negativeWords);
                }
                // Returned as groupUpdateReqChild, so callers that read negativeWords from it get
                // the string. If they treat the result as a groupUpdateReq, that name means the
                // inherited object property instead, which is null on this copy.
                return dar;
            }
        }

        //groupUpdate请求参数对象：否定词为JSON字符串的修改单元请求对象
        public class groupUpdateReqChild: groupUpdateReq
        {
            //groupUpdate请求参数对象: 修改单元请求对象 否定词
            public new string negativeWords { get; set; }
        }

        //groupBatchUpdate返回对象：修改单元结果对象
        public class groupBatchUpdateRsp
        {
            //groupBatchUpdate返回对象：修改单元结果对象 影响的记录列表
            public List<long> affectedRecords { get; set; }
            //groupBatchUpdate返回对象：修改单元结果对象 失败原因
            public List<Common.FailureItem> failures { get; set; }
        }

        //groupBatchAdd返回对象
        public class groupBatchAddRsp
        {
            //groupBatchAdd返回对象: 组ID列表
            public List<Int64> groupIdList { get; set; }
            //groupBatchAdd返回对象: 失败原因
            public List<Common.FailureItem> failures { get; set; }
        }

        //groupGetIdListByCampaignIdReq 请求参数对象
        public class groupGetIdListByCampaignIdReq
        {
            //groupGetIdListByCampaignIdReq请求参数对象：推广计划ID
            public long campaignId { get; set; }
            //groupGetIdListByCampaignIdReq请求参数对象：状态
            public String status { get; set; }
            //groupGetIdListByCampaignIdReq请求参数对象：开始时间
            public String fromTime { get; set; }
        }

        //groupGetIdListByCampaignIdRsp返回对象
        public class groupGetIdListByCampaignIdRsp
        {
            //groupGetIdListByCampaignIdRsp返回对象：组id列表
            public List<Int64> groupIdList { get; set; }
        }

        //groupInfoItem对象
        public class groupInfoItem
        {
            //groupInfoItem对象：id
            public long id { get; set; }
            //groupInfoItem对象：计划ID
            public long campaignId { get; set; }
            //groupInfoItem对象: 名称
            public string name { get; set; }
            //groupInfoItem对象: 默认出价
            public double price { get; set; }
            //groupInfoItem对象: 关键词否定列表
            public string negativeWords { get; set; }
            //groupInfoItem对象: 关键词精确否定列表
            public string exactNegativeWords { get; set; }
            //groupInfoItem对象: 状态
            public string status { get; set; }
            //groupInfoItem对象: 添加时间
            public string addTime { get; set; }
            //groupInfoItem对象: 更新时间
            public string updateTime { get; set; }
        }

        //groupInfoItemRsp返回对象
        public class groupInfoItemRsp
        {
            //groupInfoItemRsp返回对象: 组结果列表
            public List<groupInfoItem> groupList { get; set; }
        }

        //groupBindGroupPictureItem 对象
        public class groupBindGroupPictureItem
        {
            //groupBindGroupPictureItem 对象: 组id
            public long groupId { get; set; }
            //groupBindGroupPictureItem 对象: 图片id列表
            public List<string> picIdList { get; set; }
        }

        //groupBindGroupPictureReq请求参数对象
        public class groupBindGroupPictureReq
        {
            //groupBindGroupPictureReq请求参数对象: 组列表
            public List<groupBindGroupPictureItem> picList { get; set; }
        }

        //groupBindGroupPictureRsp返回对象
        public class groupBindGroupPictureRsp
        {
            //groupBindGroupPictureRsp返回对象: 绑定成功的组列表
            public List<long> successGroupIdList { get; set; }
            //groupBindGroupPictureRsp返回对象: 绑定失败的组列表
            public List<groupBindGroupPictureFailures> failures { get; set; }

        }

        //groupGetPictureListByGroupIdItem 对象
        public class groupGetPictureListByGroupIdItem
        {
            //groupGetPictureListByGroupIdItem 对象: 图片id
            public string picId { get; set; }
            //groupGetPictureListByGroupIdItem 对象: 组id
            public long groupId { get; set; }
            //groupGetPictureListByGroupIdItem 对象: 图片类型
            public string type { get; set; }
            //groupGetPictureListByGroupIdItem 对象: 添加时间
            public string addTime { get; set; }
            //groupGetPictureListByGroupIdItem 对象: 更新时间
            public string updateTime { get; set; }
            //groupGetPictureListByGroupIdItem 对象: 状态
            public string status { get; set; }
        }

        //groupGetPictureListByGroupIdRsp 返回对象
        public class groupGetPictureListByGroupIdRsp
        {
            //groupGetPictureListByGroupIdRsp 返回对象: 总数
            public int count { get; set; }
            //groupGetPictureListByGroupIdRsp 返回对象: 图片列表
            public List<groupGetPictureListByGroupIdItem> pictureList { get; set; }
        }

        //groupDeleteById 返回对象
        public class groupDeleteByIdRsp
        {
            //groupDeleteByIdRsp 返回对象: 影响的行数
            public int affectedRecords { get; set; }
        }

        //groupBindGroupPictureFailures
        public class groupBindGroupPictureFailures
        {
            //groupBindGroupPictureFailures对象：失败的组Id
            public long groupId { get; set; }
            //groupBindGroupPictureFailures对象: 错误码
            public long code { get; set; }
            //groupBindGroupPictureFailures对象: 错误提示
            public string message { get; set; }
        }
    }
}
