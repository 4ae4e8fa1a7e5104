/*
 * Holds one form's details: its IDs, display texts and a list of Element entries, each a plain
 * get/set over a private field. The IDs repeat those in ToolsClueFormDetailReq, so a response can
 * be matched to the request that named it.
 */
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;

namespace Privonex.toutiaoapi.Api
{
    public class ToolsClueFormDetailRsp
    {
        private long _advertiserId;

        private long _instanceId;

        private string _name;

        private string _title;

        /// <summary>
        /// The 16-character limit in the property comment is not checked here; a longer string is
        /// stored as given.
        /// </summary>
        private string _submitText;

        private string _subTitle;

        /// <summary>
        /// Starts as null rather than an empty list, so callers must check for null before
        /// iterating when no elements were set.
        /// </summary>
        private List<Element> _elements;

        // 巨量引擎账户 ID，获取方式详见：【广告主 ID】常见问题
        public long advertiser_id {[MethodImpl(MethodImplOptions.NoInlining)] get{ return _advertiserId;} [MethodImpl(MethodImplOptions.NoInlining)] set{ _advertiserId = value;}}

        // 表单 id
        public long instance_id {[MethodImpl(MethodImplOptions.NoInlining)] get{ return _instanceId;} [MethodImpl(MethodImplOptions.NoInlining)] set{ _instanceId = value;}}

        // 名称
        public string name {[MethodImpl(MethodImplOptions.NoInlining)] get{ return _name;} [MethodImpl(MethodImplOptions.NoInlining)] set{ _name = value;}}

        // 标题
        public string title {[MethodImpl(MethodImplOptions.NoInlining)] get{ return _title;} [MethodImpl(MethodImplOptions.NoInlining)] set{ _title = value;}}

        // 用户点击提交按钮后显示的文本，最大 16 字符
        public string submit_text {[MethodImpl(MethodImplOptions.NoInlining)] get{ return _submitText;} [MethodImpl(MethodImplOptions.NoInlining)] set{ _submitText = value;}}

        // 副标题
        public string sub_title {[MethodImpl(MethodImplOptions.NoInlining)] get{ return _subTitle;} [MethodImpl(MethodImplOptions.NoInlining)] set{ _subTitle = value;}}

        // 表单组件 elements 列表
        public List<Element> elements {[MethodImpl(MethodImplOptions.NoInlining)] get{ return _elements;} [MethodImpl(MethodImplOptions.NoInlining)] set{ _elements = value;}}
    }
}
