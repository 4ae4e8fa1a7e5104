/*
 * Holds one target rule: a name, a domain, an enabled flag, a device type, a rank and a keyword
 * list, with the private fields exposed through getter and setter methods.
 */
using Privonex.Compete.CompeteSDK.MyModels.Compete;
using System.Collections.Generic;

namespace Rules
{
    internal class TargetRule
    {
        private bool isEnabled;
        private EDeviceType deviceType;
        private int rank;
        private List<string> keywords;

        public string Name { get; set; }
        public string Domain { get; set; }

        public bool IsEnabled()
        {
            return isEnabled;
        }

        public void SetIsEnabled(bool value)
        {
            isEnabled = value;
        }

        public EDeviceType DeviceType()
        {
            return deviceType;
        }

        public void SetDeviceType(EDeviceType value)
        {
            deviceType = value;
        }

        public int Rank()
        {
            return rank;
        }

        public void SetRank(int value)
        {
            rank = value;
        }

        public List<string> Keywords()
        {
            // The list is created on first read, so callers never receive null, and items added to
            // the returned list stay in the rule. After SetKeywords(null), the next read creates a
            // fresh empty list.
            if (keywords == null)
            {
                keywords = new List<string>();
            }
            return keywords;
        }

        public void SetKeywords(List<string> value)
        {
            keywords = value;
        }

        /// <summary>
        /// New rules start enabled, with an empty name and domain. The rank is 0 and the device
        /// type holds the enum's default value.
        /// </summary>
        public TargetRule()
        {
            Name = string.Empty;
            isEnabled = true;
            Domain = string.Empty;
        }
    }
}
