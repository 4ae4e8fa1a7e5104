/*
 * Answers region lookups from a flat list that is deserialized lazily from the JSON in regionData.
 * It also derives a tree of nine named areas, each with its provinces and cities. Every lookup
 * scans the whole list and returns the first match in list order, so duplicate codes or names
 * resolve to the earliest entry. Code 0 means no region throughout: it is never found, and
 * GetRegionCode returns it when nothing matches. Results are cached in static fields and handed
 * out as shared instances.
 */
using Pro.Common;
using System;
using System.Collections.Generic;

namespace Privonex.ExtensionIdea.Common
{
    public static class RegionManager
    {
        /// <summary>
        /// Public and writable, so it can be replaced, but this only takes effect before the list
        /// is first loaded or while the loaded list is empty.
        /// </summary>
        public static string regionData = "[{\"areacode\":9999999,\"areaname\":\"全部地区\",\"parentareacode\":0,\"arealevel\":-1}]";

        /// <summary>
        /// Starts empty so that the first read of AllRegionList triggers deserialization.
        /// </summary>
        private static List<MRegionCodeItem> baseRegionList = new List<MRegionCodeItem>();
        private static List<MRegionAreaItem> ContryAreaRegionList = null;
        private static MRegionCodeItem _AllRegionItem = null;
        public static MRegionCodeItem AllRegionItem
        {
            get
            {
                if (_AllRegionItem == null)
                {
                    // If the data has no 9999999 entry, this stays null and the lookup is repeated
                    // on every read.
                    _AllRegionItem = GetRegionItemByCode(9999999);
                }
                return _AllRegionItem;
            }
        }
        private static MRegionCodeItem _AccountRegionItem = null;
        public static MRegionCodeItem AccountRegionItem
        {
            get
            {
                if (_AccountRegionItem == null)
                {
                    // Synthetic entry with code 0 that is not in the list, so code lookups never
                    // return it and GetRegionText(0) gives an empty string.
                    _AccountRegionItem = new MRegionCodeItem();
                    _AccountRegionItem.areacode = 0;
                    _AccountRegionItem.areaname = "账户地区";
                    _AccountRegionItem.parentareacode = 0;
                    _AccountRegionItem.arealevel = 0;
                }
                return _AccountRegionItem;
            }
        }

        public static List<MRegionCodeItem> AllRegionList
        {
            get
            {
                // A null or empty result is not kept, so the next read deserializes again.
                if (baseRegionList == null || baseRegionList.Count <= 0)
                {
                    baseRegionList = MyJson.Deserialize<List<MRegionCodeItem>>(regionData);
                }
                return baseRegionList;
            }
        }

        public static string GetRegionText(int Code)
        {
            // 0 short-circuits to empty text, the same result as an unknown code.
            if (Code == 0) return string.Empty;
            List<MRegionCodeItem> myList = AllRegionList.FindAll(region => region.areacode == Code);
            if (myList == null || myList.Count <= 0) return string.Empty;
            return myList[0].areaname;
        }

        public static int GetRegionCode(string AreaName)
        {
            List<MRegionCodeItem> myList = AllRegionList.FindAll(region => region.areaname == AreaName);
            // An unknown name yields 0, which callers cannot tell apart from the no-region code.
            if (myList == null || myList.Count <= 0) return 0;
            return myList[0].areacode;
        }

        public static MRegionCodeItem GetRegionItemByCode(int Code)
        {
            // Errors from loading or searching the list are logged and reported as null.
            try
            {
                if (Code == 0) return null;
                List<MRegionCodeItem> myList = AllRegionList.FindAll(region => region.areacode == Code);
                if (myList == null || myList.Count <= 0) return null;
                return myList[0];
            }
            catch (Exception ex)
            {
                MyLog.Log.Print.Error("GetRegionItemByCode错误", ex);
                return null;
            }
        }

        public static MRegionCodeItem GetRegionItemByName(string AreaName)
        {
            // Null or empty names return null without scanning the list.
            if (string.IsNullOrEmpty(AreaName)) return null;
            List<MRegionCodeItem> myList = AllRegionList.FindAll(region => region.areaname == AreaName);
            if (myList == null || myList.Count <= 0) return null;
            return myList[0];
        }

        public static List<MRegionAreaItem> GetContryArea()
        {
            // Built once; every caller gets the same list, so changes made to it are seen by later
            // callers.
            if (ContryAreaRegionList == null) ContryAreaRegionList = GetContryAreaInner();
            return ContryAreaRegionList;
        }

        private static List<MRegionAreaItem> GetContryAreaInner()
        {
            List<string> myAreaNameList = new List<string>();
            myAreaNameList.Add("华北地区");
            myAreaNameList.Add("东北地区");
            myAreaNameList.Add("华东地区");
            myAreaNameList.Add("华南地区");
            myAreaNameList.Add("华中地区");
            myAreaNameList.Add("西北地区");
            myAreaNameList.Add("西南地区");
            myAreaNameList.Add("港澳台地区");
            myAreaNameList.Add("国外地区");

            List<MRegionAreaItem> myList = new List<MRegionAreaItem>();
            foreach (string areaname in myAreaNameList)
            {
                MRegionAreaItem myAreaItem = new MRegionAreaItem();
                MRegionCodeItem myCodeItem = new MRegionCodeItem();
                // Areas are synthetic: code 0 and parent 0, with arealevel left at 0, so they
                // never appear in code lookups.
                myCodeItem.areacode = 0;
                myCodeItem.areaname = areaname;
                myCodeItem.parentareacode = 0;
                myAreaItem.Area = myCodeItem;
                GetSubRegionAreaItem(myAreaItem);
                myList.Add(myAreaItem);
            }
            return myList;
        }

        private static void GetSubRegionAreaItem(MRegionAreaItem m0)
        {
            m0.ProvinceItemList = new List<MRegionProvinceItem>();
            foreach (MRegionCodeItem ProItem in AllRegionList)
            {
                // A top-level record qualifies only if its name occurs inside the area name after
                // the first character. A name found at index 0, a name not found, or an empty name
                // (IndexOf returns 0) is skipped.
                if (m0.Area.areaname.IndexOf(ProItem.areaname) > 0 && ProItem.parentareacode == 0)
                {
                    MRegionProvinceItem myProItem = new MRegionProvinceItem();
                    myProItem.ProvinceItem = ProItem;
                    myProItem.CityItems = new List<MRegionCodeItem>();

                    // Cities are gathered from the whole list by parent code, whatever their
                    // arealevel.
                    List<MRegionCodeItem> myCityList = AllRegionList.FindAll(region => region.parentareacode == ProItem.areacode && region.areacode != 0);
                    if (myCityList != null && myCityList.Count > 0)
                    {
                        myProItem.CityItems.AddRange(myCityList);
                    }
                    m0.ProvinceItemList.Add(myProItem);
                }
            }
        }

        public static List<MRegionCodeItem> GetCityRegions(int Code)
        {
            if (Code == 0) return null;
            // Codes that are not multiples of 1000 are taken to have no children. For example,
            // 9999999 % 1000 = 999 gives an empty list, whereas 0 gives null.
            if (Code % 1000 != 0) return new List<MRegionCodeItem>();
            return AllRegionList.FindAll(region => region.parentareacode == Code && region.areacode != 0);
        }

        public static List<MRegionCodeItem> GetProRegions()
        {
            // Provinces are the level-0 records, so the level -1 entry in regionData is excluded.
            return AllRegionList.FindAll(region => region.arealevel == 0 && region.areacode != 0);
        }

        public static bool HasCity(int Code)
        {
            // Only level-1 children count here. Unlike GetCityRegions, there is no
            // multiple-of-1000 test, so the two can disagree for the same code.
            return AllRegionList.Find(region => region.parentareacode == Code && region.arealevel == 1) != null;
        }

        public static string GetRegionDisplayName(int Code)
        {
            MRegionCodeItem myMRegionCodeItem = GetRegionItemByCode(Code);
            if (myMRegionCodeItem != null) return myMRegionCodeItem.areaname;
            // Fallback text for code 0 and for unknown codes.
            return "未定义";
        }
    }
}
