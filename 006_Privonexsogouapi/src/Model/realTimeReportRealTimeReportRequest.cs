using Privonex.sogouapi.MyEnum;

namespace Privonex.sogouapi.Model
{
    /// <summary>
    /// Request model for the real-time report, holding an hour as an int and a platform enum.
    /// </summary>
    public class realTimeReportRealTimeReportRequest
    {
        /// <summary>
        /// The hour has no range check, so any int, including a negative one, is stored.
        /// </summary>
        private int _hour;
        private ESogouPlatform _platform;

        public int hour
        {
            get
            {
                return this._hour;
            }
            set
            {
                this._hour = value;
            }
        }

        public ESogouPlatform platform
        {
            get
            {
                return this._platform;
            }
            set
            {
                this._platform = value;
            }
        }
    }
}
