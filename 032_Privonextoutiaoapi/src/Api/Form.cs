/*
 * Holds one form record as read/write properties, each a direct get/set over its own private field
 * with no checks or conversion. ToolsClueFormGetRsp keeps a list of these, so one instance stands
 * for one entry of a form listing. The long fields read 0 when never set, while the Nullable<int>
 * fields stay null, so an unset status can be told apart from an explicit 0.
 */
using System;
using System.Runtime.CompilerServices;
using Newtonsoft.Json.Linq;

namespace Privonex.toutiaoapi.Api
{
    /// <summary>
    /// If serialized with Newtonsoft.Json defaults, JSON keys take the property names exactly, so
    /// renaming a snake_case property changes its key.
    /// </summary>
    public class Form
    {
        private long _advertiserId;

        private long _instanceId;

        private string _name;

        private long _version;

        /// <summary>
        /// Null means no value was given. Per the property comment, 0 is normal and 1 is deleted,
        /// and nothing here rejects other numbers.
        /// </summary>
        private Nullable<int> _isDel;

        /// <summary>
        /// No code ties this to _formType. Setting form_type to LEAD_COLLECT leaves this field
        /// unchanged rather than setting it to 2, so the two values must be set together to stay
        /// consistent.
        /// </summary>
        private Nullable<int> _enableLayer;

        private string _formType;

        private Nullable<int> _containPhone;

        private string _lightingPageUrl;

        /// <summary>
        /// Kept as a string rather than a number, so a millisecond value must be parsed by the
        /// caller before any arithmetic.
        /// </summary>
        private string _createTime;

        // 巨量引擎账户 ID，获取方式详见：【广告主 ID】常见问题
        public long advertiser_id {[MethodImpl(MethodImplOptions.NoInlining)] get{ return _advertiserId;} [MethodImpl(MethodImplOptions.NoInlining)] set{ _advertiserId = value;}}

        // 获取方式请参考[获取 instance_id]
        public long instance_id {[MethodImpl(MethodImplOptions.NoInlining)] get{ return _instanceId;} [MethodImpl(MethodImplOptions.NoInlining)] set{ _instanceId = value;}}

        // 表单名称
        public string name {[MethodImpl(MethodImplOptions.NoInlining)] get{ return _name;} [MethodImpl(MethodImplOptions.NoInlining)] set{ _name = value;}}

        // 表单版本
        public long version {[MethodImpl(MethodImplOptions.NoInlining)] get{ return _version;} [MethodImpl(MethodImplOptions.NoInlining)] set{ _version = value;}}

        // 状态:正常 0;删除 1
        public Nullable<int> is_del {[MethodImpl(MethodImplOptions.NoInlining)] get{ return _isDel;} [MethodImpl(MethodImplOptions.NoInlining)] set{ _isDel = value;}}

        // 两类表单的标识，1：通用表单，2：收集表单。与form_type一致，通用表单对应1，收集表单对应2
        public Nullable<int> enable_layer {[MethodImpl(MethodImplOptions.NoInlining)] get{ return _enableLayer;} [MethodImpl(MethodImplOptions.NoInlining)] set{ _enableLayer = value;}}

        // 表单类型，UNIVERSAL，通用表单；LEAD_COLLECT，收集表单 
        public string form_type {[MethodImpl(MethodImplOptions.NoInlining)] get{ return _formType;} [MethodImpl(MethodImplOptions.NoInlining)] set{ _formType = value;}}

        // 表单是否包含电话，0：表单组件不包含电话，1：表单包含电话
        public Nullable<int> contain_phone {[MethodImpl(MethodImplOptions.NoInlining)] get{ return _containPhone;} [MethodImpl(MethodImplOptions.NoInlining)] set{ _containPhone = value;}}

        // 落地页url
        public string lighting_page_url {[MethodImpl(MethodImplOptions.NoInlining)] get{ return _lightingPageUrl;} [MethodImpl(MethodImplOptions.NoInlining)] set{ _lightingPageUrl = value;}}

        // 创建时间，毫秒
        public string create_time {[MethodImpl(MethodImplOptions.NoInlining)] get{ return _createTime;} [MethodImpl(MethodImplOptions.NoInlining)] set{ _createTime = value;}}

    }
}
