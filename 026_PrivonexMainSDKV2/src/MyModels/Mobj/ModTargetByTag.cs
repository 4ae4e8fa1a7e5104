using System;
using System.Runtime;
using System.Runtime.CompilerServices;

namespace Privonex.MainSDK.V2.MyModels.Mobj
{
    /// <summary>
    /// 根据标签折算媒介的实体
    ///<para>
    /// Path : Privonex.MainSDK.V2/MyModels/Mobj/ModTargetByTag.cs
    /// </para>
    /// </summary>
    [Serializable]
    public class ModTargetByTag
    {
        /// <summary>
        /// The single id and the id array sit side by side; nothing here makes them agree, so a
        /// reader decides which one applies.
        /// </summary>
        private TagType type;
        private long tagid;
        /// <summary>
        /// The arrays start null; a caller that supplies none must handle null, not an empty array.
        /// </summary>
        private long[] tagids;
        private string[] tags;

        /// <summary>
        /// 标签类型
        /// </summary>
        public TagType Type { get => type; set => type = value; }

        /// <summary>
        /// 单一标签id
        /// </summary>
        public long Tagid { get => tagid; set => tagid = value; }

        /// <summary>
        /// 单一标签id数组
        /// </summary>
        public long[] Tagids { get => tagids; set => tagids = value; }

        /// <summary>
        /// 标签名
        /// </summary>
        public string[] Tags { get => tags; set => tags = value; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ModTargetByTag()
        {

        }

        /// <summary>
        /// 标签类型
        /// </summary>
        public enum TagType
        {
            /// <summary>
            /// 车型
            /// </summary>
            Model = 1,
            /// <summary>
            /// Enum values start at 1, so an unset Type (0) matches none of the named members.
            /// </summary>
            Object = 2,
            Tag = 3
        }
    }
}
