/*
 * Describes one resource slot for a topic: its id, the name of its parent, its own name and an
 * ordering value.
 */
using System;
using System.Runtime;
using System.Runtime.CompilerServices;

namespace Privonex.MainSDK.V2.MyModels.Topic
{
    /// <summary>
    /// 资源位项
    /// </summary>
    [System.Serializable]
    public class ResTargetItem
    {
        private long targetid;
        private string parentName;
        private string targetName;
        /// <summary>
        /// Order is stored as given, with no range check, so duplicate or negative values are kept
        /// and any sorting by it is up to the caller.
        /// </summary>
        private int order;

        /// <summary>
        /// 资源位id
        /// </summary>
        public long Targetid { get => targetid; set => targetid = value; }
        /// <summary>
        /// 上级名称
        /// </summary>
        public string ParentName { get => parentName; set => parentName = value; }
        /// <summary>
        /// 资源位名称
        /// </summary>
        public string TargetName { get => targetName; set => targetName = value; }

        /// <summary>
        /// 资源位顺序
        /// </summary>
        public int Order
        {
            get => order;
            set => order = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ResTargetItem()
        {

        }
    }
}
