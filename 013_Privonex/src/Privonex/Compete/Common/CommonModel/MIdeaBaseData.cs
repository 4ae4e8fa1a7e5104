/*
 * Extends MIdeaBaseItem with a KeyWord property and read-only display strings for one item's
 * device, platform and region. Region codes are resolved through RegionManager, and the device is
 * resolved through GetAttachBinderData. The two copy methods move field values from another item
 * into this one.
 */
using Privonex.Compete.CompeteSDK.MyModels.Compete;

namespace Privonex.Compete.Common.CommonModel
{
    public class MIdeaBaseData : MIdeaBaseItem
    {
        public string vDevice
        {
            get
            {
                return Pro.Common.AttachBinderDataExtensions.GetAttachBinderData(device);
            }
        }
        /// <summary>
        /// Velsalix is shown under a browser label rather than its own name; platforms outside the
        /// four listed show as an empty string.
        /// </summary>
        public string vPlatform
        {
            get
            {
                switch (platform)
                {
                    case Jw.Common.EPlatform.PC:
                        return "电脑端";
                    case Jw.Common.EPlatform.Baidu:
                        return "百度";
                    case Jw.Common.EPlatform.Sogou:
                        return "搜狗";
                    case Jw.Common.EPlatform.Velsalix:
                        return "UC浏览器";
                    default:
                        return "";
                }
            }
        }

        public string vRegion
        {
            get
            {
                // Code 0 is shown as the nationwide label. A code the region lookup cannot resolve
                // gives an empty string rather than a name.
                if (region == 0)
                {
                    return "全国";
                }
                MRegionCodeItem rl =  RegionManager.GetRegionItemByCode(region);
                if (rl == null)
                {
                    return "";
                }
                return rl.areaname;
            }
        }

        string AValue;
        public string KeyWord
        {
            get
            {
                return AValue;
            }
            set
            {
                AValue = value;
                // NotifyPropertyChanged comes from the base type. It is called on every set, even
                // when the value has not changed.
                this.NotifyPropertyChanged("KeyWord");
            }
        }

        /// <summary>
        /// Copies the ten base fields only; KeyWord keeps its current value.
        /// </summary>
        public void CopyBase(MIdeaBaseItem abase)
        {
            this.descript = abase.descript;
            this.device = abase.device;
            this.disurl = abase.disurl;
            this.domain = abase.domain;
            this.IdeaTag = abase.IdeaTag;
            this.zrank = abase.zrank;
            this.keywordId = abase.keywordId;
            this.platform = abase.platform;
            this.region = abase.region;
            this.title = abase.title;
        }
        /// <summary>
        /// Copies the same ten fields as CopyBase, then KeyWord, whose setter raises a change
        /// event.
        /// </summary>
        public void CopyValue(MIdeaBaseData mbasedata)
        {
            this.descript = mbasedata.descript;
            this.device = mbasedata.device;
            this.disurl = mbasedata.disurl;
            this.domain = mbasedata.domain;
            this.IdeaTag = mbasedata.IdeaTag;
            this.zrank = mbasedata.zrank;
            this.keywordId = mbasedata.keywordId;
            this.platform = mbasedata.platform;
            this.region = mbasedata.region;
            this.title = mbasedata.title;
            this.KeyWord = mbasedata.KeyWord;
        }
    }
}
