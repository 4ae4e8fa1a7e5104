/*
 * Data shapes for a component API: request bodies that list style types, component ids, campaign
 * ids or components, and response bodies that report a status code, a message, the ids that
 * succeeded and one error record per failed component. Every class is a plain holder of private
 * fields behind get/set properties, with no validation and no defaults beyond those of each
 * field's type. The two derived responses reuse the base response's status, id and error fields
 * and add either per-plan switch values or the component list.
 */
using System;
using System.Collections.Generic;

namespace Privonex.shenmaapi.Model
{
    /// <summary>
    /// Wraps the bulk job parameters in one nested object; the nested value is null until assigned.
    /// </summary>
    public class BulkJobComponentRequestType
    {
        /// <summary>
        /// 元素集合
        /// </summary>
        private componentBulkJobRequestType _componentBulkJobRequestType;
        public componentBulkJobRequestType componentBulkJobRequestType
        {
            get { return _componentBulkJobRequestType; }
            set { _componentBulkJobRequestType = value; }
        }
    }

    public class componentBulkJobRequestType
    {
        /// <summary>
        /// 元素id
        /// </summary>
        private List<long> _styleTypes;
        /// <summary>
        /// Holds style type ids as long values; the list is null until set, not empty.
        /// </summary>
        public List<long> styleTypes
        {
            get { return _styleTypes; }
            set { _styleTypes = value; }
        }

        /// <summary>
        /// 取值1时，元素以文件形式返回；取值为2时，元素以url链接的形式返回，url链接24小时后过期
        /// </summary>
        private int _format;
        /// <summary>
        /// Defaults to 0 when never assigned, which is neither of the two values the comment above
        /// allows.
        /// </summary>
        public int format
        {
            get { return _format; }
            set { _format = value; }
        }
    }

    /// <summary>
    /// 生成批量离线创建广告元素的Excel任务
    /// </summary>
    [Serializable]
    public class MComponentReturn
    {
        /// <summary>
        /// MCompaignComponentReturn and MComponentUpdateReturn inherit code, message, both id
        /// arrays and the error list from this base shape.
        /// </summary>
        private int _code;
        /// <summary>
        /// 状态码
        /// </summary>
        public int code
        {
            get { return _code; }
            set { _code = value; }
        }

        private string _message;
        /// <summary>
        /// 状态信息
        /// </summary>
        public string message
        {
            get { return _message; }
            set { _message = value; }
        }

        /// <summary>
        /// Kept as an array, unlike the List&lt;long&gt; in component_Ids; it stays null until
        /// assigned.
        /// </summary>
        private long[] _successIds;
        /// <summary>
        /// 成功添加的物料id列表
        /// </summary>
        public long[] successIds
        {
            get { return _successIds; }
            set { _successIds = value; }
        }

        private long[] _componentIds;
        /// <summary>
        /// 物料id列表
        /// </summary>
        public long[] componentIds
        {
            get { return _componentIds; }
            set { _componentIds = value; }
        }

        /// <summary>
        /// Each ErrorObj ties one failure to a component by componentId and alias, with index
        /// giving its spreadsheet row.
        /// </summary>
        private List<ErrorObj> _errorObjList;
        /// <summary>
        /// 错误对象列表
        /// </summary>
        public List<ErrorObj> errorObjList
        {
            get { return _errorObjList; }
            set { _errorObjList = value; }
        }
    }

    /// <summary>
    /// 状态车添加物料错误
    /// </summary>
    [Serializable]
    public class ErrorObj
    {
        private string _alias;
        /// <summary>
        /// 物料别名
        /// </summary>
        public string alias
        {
            get { return _alias; }
            set { _alias = value; }
        }

        private long _componentId;
        /// <summary>
        /// 物料id
        /// </summary>
        public long componentId
        {
            get { return _componentId; }
            set { _componentId = value; }
        }

        private string _errorCode;
        /// <summary>
        /// 错误码
        /// </summary>
        public string errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }

        private string _errorMsg;
        /// <summary>
        /// 错误消息
        /// </summary>
        public string errorMsg
        {
            get { return _errorMsg; }
            set { _errorMsg = value; }
        }

        /// <summary>
        /// field and invalidValue together name the offending parameter and the value it was given.
        /// </summary>
        private string _field;
        /// <summary>
        /// 参数域
        /// </summary>
        public string field
        {
            get { return _field; }
            set { _field = value; }
        }

        private int _index;
        /// <summary>
        /// 元素所在excel行数
        /// </summary>
        public int index
        {
            get { return _index; }
            set { _index = value; }
        }

        private string _invalidValue;
        /// <summary>
        /// 无效值
        /// </summary>
        public string invalidValue
        {
            get { return _invalidValue; }
            set { _invalidValue = value; }
        }

        private string _materialName;
        /// <summary>
        /// 物料名称
        /// </summary>
        public string materialName
        {
            get { return _materialName; }
            set { _materialName = value; }
        }
    }

    [Serializable]
    public class updateComponentSwitchByCampaignIdsModel
    {
        /// <summary>
        /// One componentFlag applies to every campaign id in this array; the request has no
        /// per-campaign value.
        /// </summary>
        private long[] _campaignIds;
        /// <summary>
        /// 计划id列表
        /// </summary>
        public long[] campaignIds
        {
            get { return _campaignIds; }
            set { _campaignIds = value; }
        }

        /// <summary>
        /// As an int it cannot itself be null, so an unset flag is sent as 0, which the comment
        /// below defines as off.
        /// </summary>
        private int _componentFlag;
        /// <summary>
        /// 物料开关取值，不能传空；0：关闭；1：开启
        /// </summary>
        public int componentFlag
        {
            get { return _componentFlag; }
            set { _componentFlag = value; }
        }
    }

    [Serializable]
    public class MCompaignComponentReturn : MComponentReturn
    {
        /// <summary>
        /// Adds per-plan switch results to the inherited fields; each PlanComponentFlag pairs a
        /// planId with its switch value.
        /// </summary>
        private List<PlanComponentFlag> _planComponentFlagList;
        /// <summary>
        /// 计划开关列表
        /// </summary>
        public List<PlanComponentFlag> planComponentFlagList
        {
            get { return _planComponentFlagList; }
            set { _planComponentFlagList = value; }
        }
    }

    [Serializable]
    public class PlanComponentFlag
    {
        /// <summary>
        /// Defaults to 0, the off value, when never assigned.
        /// </summary>
        private int _componentFlag;
        /// <summary>
        /// 计划物料黑白名单开关值，0：关闭；1：开启；只有取值为0时允许物料别名白名单为空
        /// </summary>
        public int componentFlag
        {
            get { return _componentFlag; }
            set { _componentFlag = value; }
        }

        private long _planId;
        /// <summary>
        /// 计划id
        /// </summary>
        public long planId
        {
            get { return _planId; }
            set { _planId = value; }
        }

    }

    [Serializable]
    public class component_Ids
    {
        /// <summary>
        /// A List&lt;long&gt;, unlike the long[] arrays in MComponentReturn; null until assigned.
        /// </summary>
        private List<long> _componentIds;
        /// <summary>
        /// 元素ID列表
        /// </summary>
        public List<long> componentIds
        {
            get { return _componentIds; }
            set { _componentIds = value; }
        }
    }

    [Serializable]
    public class MComponentUpdateReturn : MComponentReturn
    {
        /// <summary>
        /// Adds the component list to the inherited status fields, using the same ComponentApi type
        /// as MComponentUpdateRequest.
        /// </summary>
        private List<ComponentApi> _components;
        /// <summary>
        /// 推广元素列表
        /// </summary>
        public List<ComponentApi> components
        {
            get { return _components; }
            set { _components = value; }
        }
    }

    /// <summary>
    /// Pairs a component list with one styleType for the whole list; unlike the response classes it
    /// carries no Serializable attribute.
    /// </summary>
    public class MComponentUpdateRequest
    {
        private List<ComponentApi> _components;
        /// <summary>
        /// 推广元素列表
        /// </summary>
        public List<ComponentApi> components
        {
            get { return _components; }
            set { _components = value; }
        }

        private int _styleType;
        /// <summary>
        /// 推广形式ID
        /// </summary>
        public int styleType
        {
            get { return _styleType; }
            set { _styleType = value; }
        }

    }
}
