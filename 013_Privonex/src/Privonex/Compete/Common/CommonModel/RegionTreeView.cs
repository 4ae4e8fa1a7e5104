/*
 * Defines two region shapes: a serializable flat item that points to its parent only by code, and
 * an editable node that holds direct parent and child references.
 */
using Privonex.Compete.CompeteSDK.MyModels.Compete;
using Privonex.MainSDK.V2;
using Jw.Common;
using System;
using System.Collections.Generic;

namespace Privonex.Compete.Common.CommonModel
{
    [Serializable]
    public class RegionItem
    {
        public string areaname { set; get; }
        public long arealevel { set; get; }
        public long areacode { set; get; }
        public long parentareacode { set; get; }
    }

    /// <summary>
    /// Child has no initializer and starts null. IsChecked is nullable but starts as false.
    /// </summary>
    public class RegionEditModel
    {
        public string Areaname { set; get; }

        public long Areacode { set; get; }

        /// <summary>
        /// 下级地域
        /// </summary>
        public List<RegionEditModel> Child { set; get; }

        /// <summary>
        /// 上级地域
        /// </summary>
        public RegionEditModel Parent { set; get; }

        /// <summary>
        /// 是否选中
        /// </summary>
        public bool? IsChecked { get; set; } = false;
    }
}
