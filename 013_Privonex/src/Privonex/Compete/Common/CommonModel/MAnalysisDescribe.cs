/*
 * Holds the settings of one group (ID, name, domains, region codes, devices, platforms and
 * keywords) as a bindable model that raises PropertyChanged when a property is replaced. CopyValue
 * fills the model from an MCompeteGroupRecordItem. The read-only v-prefixed properties turn the
 * stored lists into display strings, looking regions up through RegionManager and platform names
 * up through the GetPlatsShowName extension declared below. Listeners subscribe through a
 * lock-free event accessor, and each setter calls NotifyPropertyChanged after storing its value.
 */
using Privonex.Compete.CompeteSDK.MyModels.Compete;
using Pro.Common;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace Privonex.Compete.Common.CommonModel
{
    public class MAnalysisDescribe : INotifyPropertyChanged
    {
        long AValue;
        /// <summary>
        /// The constructor sets this to -1 by writing the field directly, so no change event fires
        /// at construction.
        /// </summary>
        public long ID { get { return AValue; } set { AValue = value; this.NotifyPropertyChanged("ID"); } }

        string DValue;
        public string GroupName { get { return DValue; } set { DValue = value; this.NotifyPropertyChanged("GroupName"); } }

        List<string> eValue;
        public List<string> Domains
        {
            // The getter never returns null. A null backing list, including one assigned through
            // the setter, is replaced on read by a new empty list, and no change event is raised
            // for that. Regions, Devices, Plats and Keywords follow the same pattern.
            get { return eValue = eValue ?? new List<string>(); }
            set { eValue = value; this.NotifyPropertyChanged("Domains"); }
        }

        List<int> fValue;
        public List<int> Regions
        {
            get { return fValue = fValue ?? new List<int>(); }
            set { fValue = value; this.NotifyPropertyChanged("Regions"); }
        }

        List<EDeviceType> hvalue;
        public List<EDeviceType> Devices
        {
            get { return hvalue = hvalue ?? new List<EDeviceType>(); }
            set { hvalue = value; this.NotifyPropertyChanged("Devices"); }
        }

        List<Jw.Common.EPlatform> iValue;
        public List<Jw.Common.EPlatform> Plats
        {
            get { return iValue = iValue ?? new List<Jw.Common.EPlatform>(); }
            set { iValue = value; this.NotifyPropertyChanged("Plats"); }
        }

        List<keywordItem> KValue;
        public List<keywordItem> Keywords { get { return KValue = KValue ?? new List<keywordItem>(); } set { KValue = value; this.NotifyPropertyChanged("Keywords"); } }

        public MAnalysisDescribe()
        {
            AValue = -1;
            DValue = string.Empty;
        }

        public string vRegions
        {
            get
            {
                string result = string.Empty;

                // A list holding only code 0 is shown as the nationwide label, without any lookup.
                if (this.Regions.Count == 1 && this.Regions[0] == 0)
                {
                    return "全国";
                }

                foreach (int code in this.Regions)
                {
                    MRegionCodeItem codeItem = RegionManager.GetRegionItemByCode(code);
                    // If RegionManager cannot resolve any code, the whole result becomes the
                    // nationwide label and names already collected are dropped. Otherwise area
                    // names are appended with no separator, so two codes give both names run
                    // together.
                    if (codeItem == null)
                    {
                        return "全国";
                    }
                    else
                    {
                        result += codeItem.areaname;
                    }
                }

                return result;
            }
        }
        public string vPlats
        {
            get
            {
                // A platform with no mapped name gives an empty entry. For example, [Baidu, an
                // unmapped value] becomes the Baidu name followed by a trailing comma.
                var plats = Plats.Select(e => e.GetPlatsShowName());
                return string.Join(",", plats);
            }
        }
        public string vDomains { get { return string.Join(",", this.Domains); } }
        public string vDevice
        {
            get
            {
                string result = string.Empty;
                foreach (var device in this.Devices)
                {
                    // Each device's text is followed by a comma, and the last comma is removed
                    // afterwards. Devices A and B build "A,B," and return "A,B". An empty list
                    // leaves the index at -1 and returns the empty string.
                    result = result + device.GetAttachBinderData() + ",";
                }

                int index = result.LastIndexOf(',');
                return index < 0 ? result : result.Remove(index);
            }
        }

        #region INotifyPropertyChanged 成员

        private PropertyChangedEventHandler _PropertyChanged;
        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                PropertyChangedEventHandler handler = _PropertyChanged;
                PropertyChangedEventHandler assumedHandler;

                // Lock-free subscribe: the loop combines the new handler with the last-seen one
                // and swaps the result in only if the field still holds that handler. If another
                // thread changed the field in between, CompareExchange returns the newer handler
                // and the loop retries with it.
                do
                {
                    assumedHandler = handler;
                    handler = System.Threading.Interlocked.CompareExchange<PropertyChangedEventHandler>(ref _PropertyChanged, (PropertyChangedEventHandler)Delegate.Combine(assumedHandler, value), assumedHandler);
                }
                while (handler != assumedHandler);
            }
            remove
            {
                PropertyChangedEventHandler handler = _PropertyChanged;
                PropertyChangedEventHandler assumedHandler;
                // This is the same retry loop as add, but it removes the handler instead of
                // combining it.
                do
                {
                    assumedHandler = handler;
                    handler = System.Threading.Interlocked.CompareExchange(ref _PropertyChanged, (PropertyChangedEventHandler)Delegate.Remove(assumedHandler, value), assumedHandler);
                }
                while (handler != assumedHandler);
            }
        }
        public void NotifyPropertyChanged(string propertyName)
        {
            // With no subscribers, the call does nothing.
            if (_PropertyChanged != null)
            {
                _PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion

        /// <summary>
        /// Copies a record's group values into this object through the setters, so each assignment
        /// raises its own change event.
        /// </summary>
        public void CopyValue(MCompeteGroupRecordItem aValue)
        {
            try
            {
                ID = aValue.groupId;
                GroupName = aValue.groupName;
                Domains = aValue.domains;
                Regions = aValue.regions;
                Devices = aValue.devices;

                // Platform values are cast to EPlatform and appended to the existing Plats list
                // rather than replacing it. A null plats list adds nothing and raises no Plats
                // event.
                if (aValue.plats != null)
                {
                    foreach (var plat in aValue.plats)
                    {
                        Plats.Add((Jw.Common.EPlatform)plat);
                    }
                }

                Keywords = aValue.keywords;

            }
            catch (Exception ex)
            {
                // Any exception, for example from a null argument, is logged and ends the copy.
                // Properties assigned before the failure keep their new values.
                ApplicationLogging.LogProvider.Log.Print.Error(ex);
            }
        }
    }

    public static class MAnalysisDescribeExten
    {
        /// <summary> 不限地区时显示的名称 </summary>
        public const string AllRegionShowName = "全部地区";

        /// <summary>
        /// Maps the four listed platforms to display names; any other value gives an empty string.
        /// </summary>
        public static string GetPlatsShowName(this Jw.Common.EPlatform plat)
        {
            switch (plat)
            {
                case Jw.Common.EPlatform.Baidu:
                    return "百度";
                case Jw.Common.EPlatform.Velsalix:
                    return "UC";
                case Jw.Common.EPlatform.PC:
                    return "电脑端";
                case Jw.Common.EPlatform.Sogou:
                    return "搜狗";
                default:
                    return "";

            }
        }
    }
}
