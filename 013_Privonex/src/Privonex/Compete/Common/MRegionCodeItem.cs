/*
 * One region record with name, level, code and parent code. RegionManager fills lists of these in
 * bulk by passing regionData to MyJson.Deserialize. RegionManager treats a parentareacode of 0 as
 * top level when grouping provinces.
 */
using System;
using System.Runtime.CompilerServices;

namespace Privonex.Compete.Common
{
    [Serializable]
    public class MRegionCodeItem
    {
        private string name;

        /// <summary>
        /// GetProRegions selects level 0, and HasCity looks for children at level 1.
        /// </summary>
        private int level;

        /// <summary>
        /// RegionManager looks regions up by this value and treats 0 as no region in GetRegionText
        /// and GetRegionItemByCode.
        /// </summary>
        private int code;

        private int parentCode;

        public string areaname
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.name;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.name = value;
            }
        }

        public int arealevel
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.level;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.level = value;
            }
        }

        public int areacode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.code;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.code = value;
            }
        }

        public int parentareacode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.parentCode;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.parentCode = value;
            }
        }
    }
}
