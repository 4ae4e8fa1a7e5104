/*
 * Region data in two shapes: a flat record that points to its parent by code, and a three-level
 * tree of area, provinces and cities that RegionManager builds from those flat records.
 */
using System;
using System.Collections.Generic;

namespace Privonex.ExtensionIdea.Common
{
    [Serializable]
    public class MRegionCodeItem
    {
        private string _areaname;
        public string areaname
        {
            get { return _areaname; }
            set { _areaname = value; }
        }

        /// <summary>
        /// RegionManager reads 0 as province level and 1 as city level.
        /// </summary>
        private int _arealevel;
        public int arealevel
        {
            get { return _arealevel; }
            set { _arealevel = value; }
        }

        /// <summary>
        /// RegionManager treats 0 as no region, so lookups by code 0 return nothing.
        /// </summary>
        private int _areacode;
        public int areacode
        {
            get { return _areacode; }
            set { _areacode = value; }
        }

        /// <summary>
        /// 0 marks a top-level record; children are found by matching this value to a parent's
        /// areacode.
        /// </summary>
        private int _parentareacode;
        public int parentareacode
        {
            get { return _parentareacode; }
            set { _parentareacode = value; }
        }
    }

    public class MRegionAreaItem
    {
        private MRegionCodeItem _Area = null;
        public MRegionCodeItem Area
        {
            get { return _Area; }
            set { _Area = value; }
        }
        /// <summary>
        /// Null until set; RegionManager fills it with one entry per matching top-level record.
        /// </summary>
        private List<MRegionProvinceItem> _ProvinceItemList = null;
        public List<MRegionProvinceItem> ProvinceItemList
        {
            get { return _ProvinceItemList; }
            set { _ProvinceItemList = value; }
        }
    }
    public class MRegionProvinceItem
    {
        private MRegionCodeItem _ProvinceItem = null;
        public MRegionCodeItem ProvinceItem
        {
            get { return _ProvinceItem; }
            set { _ProvinceItem = value; }
        }

        /// <summary>
        /// Holds the records whose parentareacode equals the province's areacode, excluding any
        /// with code 0.
        /// </summary>
        private List<MRegionCodeItem> _CityItems = null;
        public List<MRegionCodeItem> CityItems
        {
            get { return _CityItems; }
            set { _CityItems = value; }
        }
    }
}
