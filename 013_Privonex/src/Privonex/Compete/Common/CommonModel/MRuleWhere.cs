/*
 * Holds one rule condition made of device type, region code and platform. Copy takes all three
 * values from another instance, while CompareAndMergers takes just one of them.
 */
namespace Privonex.Compete.Common.CommonModel
{
    public class MRuleWhere
    {
        public Privonex.Compete.CompeteSDK.MyModels.Compete.EDeviceType DeviceType { get; set; }
        public int Region { get; set; }
        public Jw.Common.EPlatform Platform { get; set; }

        public void Copy(MRuleWhere mWhere)
        {
            this.DeviceType = mWhere.DeviceType;
            this.Region = mWhere.Region;
            this.Platform = mWhere.Platform;
        }

        /// <summary>
        /// Takes only the device type when isFromDevice is true, and only the platform otherwise.
        /// Region is never merged here.
        /// </summary>
        public void CompareAndMergers(MRuleWhere mWhere,bool isFromDevice)
        {
            if (isFromDevice)
            {
                this.DeviceType = mWhere.DeviceType;
            }
            else
            {
                this.Platform = mWhere.Platform;
            }
        }
    }
}
