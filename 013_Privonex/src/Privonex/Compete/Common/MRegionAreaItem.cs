/*
 * Groups one named area with the provinces under it. RegionManager.BuildCountryAreas creates each
 * one with an Area whose code is 0, and FillProvinces sets ProvinceItemList.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Privonex.Compete.Common
{
    public class MRegionAreaItem
    {
        private MRegionCodeItem area;

        /// <summary>
        /// Stays null until assigned; FillProvinces always replaces it with a new list.
        /// </summary>
        private List<MRegionProvinceItem> provinceItemList;

        public MRegionCodeItem Area
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.area;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.area = value;
            }
        }

        public List<MRegionProvinceItem> ProvinceItemList
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.provinceItemList;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.provinceItemList = value;
            }
        }
    }
}
