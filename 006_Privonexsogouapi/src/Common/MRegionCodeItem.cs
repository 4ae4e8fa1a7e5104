using System;
using System.Collections.Generic;

namespace Privonex.sogouapi.Common
{
    /// <summary>
    /// One row of the region table; the codes and the level are kept as text, the form every
    /// lookup of RegionEditorManager compares.
    /// </summary>
    [Serializable]
    public class MRegionCodeItem
    {
        /// <summary>
        /// The table carries the codes as JSON numbers; this lets LitJson read them into the
        /// text fields.
        /// </summary>
        static MRegionCodeItem()
        {
            LitJson.JsonMapper.RegisterImporter<int, string>(c => c.ToString());
            LitJson.JsonMapper.RegisterImporter<long, string>(c => c.ToString());
        }

        public string areaname { get; set; }

        public string arealevel { get; set; }

        public string areacode { get; set; }

        public string parentareacode { get; set; }
    }

    /// <summary>
    /// A large area (华北, 东北, ...) and its provinces.
    /// </summary>
    public class MRegionAreaItem
    {
        public MRegionCodeItem Area { get; set; }

        public List<MRegionProvinceItem> ProvinceItemList { get; set; }
    }

    /// <summary>
    /// A province and its cities.
    /// </summary>
    public class MRegionProvinceItem
    {
        public MRegionCodeItem ProvinceItem { get; set; }

        public List<MRegionCodeItem> CityItems { get; set; }
    }
}
