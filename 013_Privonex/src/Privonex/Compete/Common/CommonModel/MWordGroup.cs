/*
 * Models a named group that pairs its ID and name with lists of domains, devices, region codes,
 * platforms and keywords, and exposes read-only text forms of those lists for display. Each list
 * getter creates and stores an empty list on first read, so the text properties never get null
 * from it. Each list setter raises PropertyChanged with its property's name. The text properties
 * join items with line breaks, and vDomain can also be written to split text back into the domain
 * list. Copy fills the group from an add request plus an ID.
 */
using Jw.Common;
using Privonex.Compete.CompeteSDK.MyModels.Compete;
using Pro.Common;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace Privonex.Compete.Common.CommonModel
{
    public class MWordGroup : INotifyPropertyChanged
    {
        #region 属性
        
        /// <summary>
        /// GroupId is a plain auto-property, so assigning it raises no change notification, unlike
        /// the other properties.
        /// </summary>
        public long GroupId{
            get;
            set;
        }

        public string GroupName { 
            get { return groupName; } 
            set { groupName = value; NotifyPropertyChanged("GroupName"); } 
        }

        public List<string> DoMain {
            get
            {
                // Assigning through ?? stores the new list, so later reads return the same
                // instance and items added to it persist. A null assigned by the setter is
                // replaced on the next read.
                return domains = domains ?? new List<string>();
            }
            set
            {
                domains = value;
                NotifyPropertyChanged("DoMain");
            }
        }

        public List<EDeviceType> Device
        {
            get
            {
                return devices = devices ?? new List<EDeviceType>();
            }
            set
            {
                devices = value;
                NotifyPropertyChanged("Device");
            }
        }

        public List<int> Regions
        {
            get { return regions = regions ?? new List<int>();  }
            set { regions = value; NotifyPropertyChanged("Regions"); }
        }

        public List<EPlatform> Platforms
        {
            get {return platforms = platforms ?? new List<EPlatform>();}
            set { platforms = value; NotifyPropertyChanged("Platforms"); }

        }

        public List<string> KeyWords { 
            get { return keyWords = keyWords ?? new List<string>();  }
            set { keyWords = value; NotifyPropertyChanged("KeyWords"); } }

        #endregion
        #region vm

        /// <summary>
        /// 平台
        /// </summary>
        public string vPlatforms
        {
            get
            {
                // Each platform is mapped to its display text by GetPlatsShowName, and the results
                // are joined one per line. An empty list yields an empty string.
                var st = Platforms.Select(e => e.GetPlatsShowName()).ToList();
                return string.Join("\n", st);
            }
        }

        /// <summary>
        /// 设备
        /// </summary>
        public string vDevice
        {
            get
            {
                var sb = string.Empty;
                foreach (var item in Device)
                {
                    sb += item.GetAttachBinderData() + "\n";
                }
                // Each entry is followed by a newline, and then the last newline is cut off. For
                // two devices rendering as A and B, the text is A\nB\n, the last newline is at
                // index 3, and Remove drops it, giving A\nB. With no devices, the text stays
                // empty, LastIndexOf returns -1, and nothing is removed.
                var index = sb.LastIndexOf("\n");
                if (index >= 0)
                {
                    sb = sb.Remove(index);
                }
                return sb;
            }
        }

        public string vKeyWords {
            get
            {
                // Uses Environment.NewLine as the separator, while the other text properties use a
                // bare \n.
                return string.Join(Environment.NewLine, KeyWords);
            }
        }

        public string vDomain
        {
            get
            {
                return string.Join("\n", DoMain);
            }
            set
            {
                // Splits on \n and drops empty pieces, so a\n\nb\n becomes the two domains a and
                // b; a \r before each \n stays on its entry. Assigning through DoMain raises the
                // DoMain notification, not one for vDomain.
                var lst = new List<string>(value.Split(new string[] { "\n" }, StringSplitOptions.RemoveEmptyEntries));
                DoMain = lst;
            }
        }

        public string vRegions
        {
            get
            {
                var sb = string.Empty;
                // Only a list holding the single code 0 is shown as the all-regions name. Any
                // other list, including one where 0 appears with other codes, goes through the
                // lookup loop.
                if (this.Regions.Count == 1 && this.Regions[0] == 0)
                {
                    return MAnalysisDescribeExten.AllRegionShowName;
                }
                else
                {
                    foreach (var item in Regions)
                    {
                        var region = RegionManager.GetRegionItemByCode(item);
                        if (region == null)
                        {
                            // If RegionManager cannot resolve even one code, the whole result
                            // becomes the all-regions name and any names already gathered are
                            // discarded.
                            return MAnalysisDescribeExten.AllRegionShowName;
                        }
                        else
                        {
                            sb += region.areaname + "\n";
                        }
                    }
                    var index = sb.LastIndexOf("\n");
                    // Trims the trailing newline the same way vDevice does. An empty Regions list
                    // returns an empty string.
                    return index >= 0 ? sb.Remove(index) : sb;
                }
            }
        }

        #endregion

        #region INotifyPropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;

        public void NotifyPropertyChanged(string value)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(value));
        }

        #endregion

        private string groupName = string.Empty;
        private List<string> domains;
        private List<EDeviceType> devices;
        private List<int> regions;
        private List<EPlatform> platforms;
        private List<string> keyWords;
        public void Copy(MCompeteGroup_AddReq mcg_add, long groupId)
        {
            // Sets each value through its property, so the name and every list raise their
            // notification; GroupId raises none.
            this.GroupId = groupId;
            this.Device = mcg_add.devices;
            this.DoMain = mcg_add.domains;
            this.GroupName = mcg_add.groupName;
            this.KeyWords = mcg_add.keywords;
            this.Platforms = mcg_add.plats;
            this.Regions = mcg_add.regions;
        }
    }


}
