/*
 * Pairs one top-level region with the regions whose parent code matches it;
 * RegionManager.FillProvinces builds these and attaches them to an area.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Privonex.Compete.Common
{
    public class MRegionProvinceItem
    {
        private MRegionCodeItem provinceItem;

        /// <summary>
        /// Filled by FillProvinces from regions with this parent code and a nonzero code; it is
        /// empty, not null, when none match.
        /// </summary>
        private List<MRegionCodeItem> cityItems;

        public MRegionCodeItem ProvinceItem
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.provinceItem;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.provinceItem = value;
            }
        }

        public List<MRegionCodeItem> CityItems
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.cityItems;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.cityItems = value;
            }
        }
    }
}
