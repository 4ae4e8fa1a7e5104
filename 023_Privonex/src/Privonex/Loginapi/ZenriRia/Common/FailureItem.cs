/*
 * Holds one failure entry from an API response: a numeric id and code plus message and desc text.
 * APICommon.GetResults creates these for network and empty-data failures and rewrites message for
 * known codes.
 */
using System;

namespace Privonex.Loginapi.ZenriRia.Common
{
    [Serializable]
    public class FailureItem
    {
        private long eu;
        public long id
        {
            get { return eu; }
            set { eu = value; }
        }
        private long ev;
        public long code
        {
            get { return ev; }
            set { ev = value; }
        }
        private string ew;
        public string message
        {
            get { return ew; }
            set { ew = value; }
        }
        private string ey;
        public string desc
        {
            get { return ey; }
            set { ey = value; }
        }
    }
}
