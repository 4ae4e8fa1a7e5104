/*
 * Looks up region records parsed from the regionData string and groups them into fixed named
 * areas. The record list, the all-regions item, the account item and the area tree are each built
 * on first use and cached in static fields with no locking. Lookups scan the whole list and take
 * the first match, so duplicate codes or names resolve to the earliest record. Code 0 means no
 * region in most lookups.
 */
using System;
using System.Collections.Generic;
using ApplicationLogging;
using Privonex.MainSDK.V2;
using Pro.Common;

namespace Privonex.Compete.Common
{
    public static class RegionManager
    {
        /// <summary>
        /// Public, so it can be replaced before AllRegionList first parses it. After that, changes
        /// are ignored unless the cached list is empty.
        /// </summary>
        public static string regionData;

        private static bool isInitialized;

        private static Dictionary<int, MRegionCodeItem> regionCache;

        private static List<MRegionCodeItem> allRegions;

        private static List<MRegionAreaItem> countryAreas;

        private static MRegionCodeItem allRegionItem;

        private static MRegionCodeItem accountRegionItem;

        static RegionManager()
        {
            RegionManager.regionData = Resources.StringTable.kVHhysfFMr(4596);
            RegionManager.isInitialized = true;
            RegionManager.regionCache = new Dictionary<int, MRegionCodeItem>();
            RegionManager.allRegions = new List<MRegionCodeItem>();
            RegionManager.countryAreas = null;
            RegionManager.allRegionItem = null;
            RegionManager.accountRegionItem = null;
        }

        public static MRegionCodeItem AllRegionItem
        {
            get
            {
                // If no record has code 9999999, the result stays null and the lookup repeats on
                // every access.
                if (RegionManager.allRegionItem == null)
                {
                    RegionManager.allRegionItem = RegionManager.GetRegionItemByCode(9999999);
                }
                return RegionManager.allRegionItem;
            }
        }

        public static MRegionCodeItem AccountRegionItem
        {
            get
            {
                // Built in memory rather than read from regionData, with code, parent and level
                // all 0, so GetRegionItemByCode(0) never returns it.
                if (RegionManager.accountRegionItem == null)
                {
                    RegionManager.accountRegionItem = new MRegionCodeItem();
                    RegionManager.accountRegionItem.areacode = 0;
                    RegionManager.accountRegionItem.areaname = "我的登记";
                    RegionManager.accountRegionItem.parentareacode = 0;
                    RegionManager.accountRegionItem.arealevel = 0;
                }
                return RegionManager.accountRegionItem;
            }
        }

        public static List<MRegionCodeItem> AllRegionList
        {
            get
            {
                // The static constructor starts with an empty list, so the first access parses
                // regionData; an empty parse result makes every later access parse again.
                if (RegionManager.allRegions == null || RegionManager.allRegions.Count <= 0)
                {
                    RegionManager.allRegions = Pro.Common.MyJson.Deserialize<List<MRegionCodeItem>>(RegionManager.regionData);
                }
                return RegionManager.allRegions;
            }
        }

        public static string GetRegionText(int Code)
        {
            if (Code == 0)
            {
                return string.Empty;
            }
            List<MRegionCodeItem> list = RegionManager.AllRegionList.FindAll((MRegionCodeItem region) => region.areacode == Code);
            if (list == null || list.Count <= 0)
            {
                return string.Empty;
            }
            return list[0].areaname;
        }

        public static int GetRegionCode(string AreaName)
        {
            // Returns 0 when no name matches, the same value the other lookups treat as no region.
            List<MRegionCodeItem> list = RegionManager.AllRegionList.FindAll((MRegionCodeItem region) => region.areaname == AreaName);
            if (list == null || list.Count <= 0)
            {
                return 0;
            }
            return list[0].areacode;
        }

        public static MRegionCodeItem GetRegionItemByCode(int Code)
        {
            try
            {
                if (Code == 0)
                {
                    return null;
                }
                List<MRegionCodeItem> list = RegionManager.AllRegionList.FindAll((MRegionCodeItem region) => region.areacode == Code);
                if (list == null || list.Count <= 0)
                {
                    return null;
                }
                return list[0];
            }
            catch (Exception value)
            {
                // Any exception while parsing or searching is logged and reported as null.
                LogProvider.Log.Print.Error("根据Code获得地区对象失败 : ", value);
            }
            return null;
        }

        public static MRegionCodeItem GetRegionItemByName(string AreaName)
        {
            // Null and empty names return null without scanning, unlike GetRegionCode.
            if (string.IsNullOrEmpty(AreaName))
            {
                return null;
            }
            List<MRegionCodeItem> list = RegionManager.AllRegionList.FindAll((MRegionCodeItem region) => region.areaname == AreaName);
            if (list == null || list.Count <= 0)
            {
                return null;
            }
            return list[0];
        }

        public static List<MRegionAreaItem> GetContryArea()
        {
            // Built once; later calls return the same list, so any change to it is seen by every
            // caller.
            if (RegionManager.countryAreas == null)
            {
                RegionManager.countryAreas = RegionManager.BuildCountryAreas();
            }
            return RegionManager.countryAreas;
        }

        private static List<MRegionAreaItem> BuildCountryAreas()
        {
            // The nine area names are fixed here, and their order is the order of the returned
            // list.
            List<string> list = new List<string>();
            list.Add("华中仓");
            list.Add("华东仓");
            list.Add("华中1仓");
            list.Add("华东1仓");
            list.Add("华南1仓");
            list.Add("华南2仓");
            list.Add("北方仓");
            list.Add("华南3仓");
            list.Add("华北仓");
            List<MRegionAreaItem> list2 = new List<MRegionAreaItem>();
            using (List<string>.Enumerator enumerator = list.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    string aString = enumerator.Current;
                    MRegionAreaItem MRegionAreaItem = new MRegionAreaItem();
                    // Each area is synthetic, with code and parent 0; only its name matters to
                    // FillProvinces.
                    MRegionAreaItem.Area = new MRegionCodeItem
                    {
                        areacode = 0,
                        areaname = aString,
                        parentareacode = 0
                    };
                    RegionManager.FillProvinces(MRegionAreaItem);
                    list2.Add(MRegionAreaItem);
                }
                return list2;
            }
        }

        private static void FillProvinces(MRegionAreaItem areaItem)
        {
            areaItem.ProvinceItemList = new List<MRegionProvinceItem>();
            using (List<MRegionCodeItem>.Enumerator enumerator = RegionManager.AllRegionList.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    MRegionCodeItem myRegionItem = enumerator.Current;
                    // A top-level region (parent 0) joins the area when its name occurs inside the
                    // area name at index 1 or later. A match at index 0 is not taken, which
                    // includes a region named exactly like the area and an empty name, since
                    // IndexOf finds that at 0.
                    if (areaItem.Area.areaname.IndexOf(myRegionItem.areaname) > 0 && myRegionItem.parentareacode == 0)
                    {
                        MRegionProvinceItem MRegionProvinceItem = new MRegionProvinceItem();
                        MRegionProvinceItem.ProvinceItem = myRegionItem;
                        MRegionProvinceItem.CityItems = new List<MRegionCodeItem>();
                        // Cities are regions whose parent is this region and whose own code is
                        // nonzero; they keep the order of AllRegionList.
                        List<MRegionCodeItem> list = RegionManager.AllRegionList.FindAll((MRegionCodeItem region) => region.parentareacode == myRegionItem.areacode && region.areacode != 0);
                        if (list != null && list.Count > 0)
                        {
                            MRegionProvinceItem.CityItems.AddRange(list);
                        }
                        areaItem.ProvinceItemList.Add(MRegionProvinceItem);
                    }
                }
            }
        }

        public static List<MRegionCodeItem> GetCityRegions(int Code)
        {
            if (Code == 0)
            {
                return null;
            }
            // Only multiples of 1000 can have children here. For example, 110000 passes, while
            // 110100 gives 110100 % 1000 = 100 and returns an empty list; 0 returns null instead.
            if (Code % 1000 != 0)
            {
                return new List<MRegionCodeItem>();
            }
            return RegionManager.AllRegionList.FindAll((MRegionCodeItem region) => region.parentareacode == Code && region.areacode != 0);
        }

        public static List<MRegionCodeItem> GetProRegions()
        {
            // Level 0 with a nonzero code, so records whose code is 0 are left out.
            return RegionManager.AllRegionList.FindAll((MRegionCodeItem region) => region.arealevel == 0 && region.areacode != 0);
        }

        public static bool HasCity(int Code)
        {
            // Unlike GetCityRegions, this requires level 1 and does not exclude code 0.
            return RegionManager.AllRegionList.Find((MRegionCodeItem region) => region.parentareacode == Code && region.arealevel == 1) != null;
        }

        public static string GetRegionDisplayName(int Code)
        {
            MRegionCodeItem regionItemByCode = RegionManager.GetRegionItemByCode(Code);
            if (regionItemByCode != null)
            {
                return regionItemByCode.areaname;
            }
            // Unknown codes, and code 0, fall back to the fixed text 未知 ("unknown").
            return "未知";
        }
    }
}
