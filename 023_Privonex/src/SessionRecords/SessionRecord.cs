/*
 * Holds one session's timestamp, token, sequence number and signature behind get/set method pairs,
 * with no checks on any value.
 */
namespace SessionRecords
{
    internal class SessionRecord
    {
        private long? _timestamp;

        private string _token;

        private long _sequence;

        private string _signature;

        /// <summary>
        /// Only token and timestamp are set here; sequence starts at 0 and signature at null until
        /// their setters run.
        /// </summary>
        internal SessionRecord(long? timestamp, string token)
        {
            SetToken(token);
            SetTimestamp(timestamp);
        }

        public long? GetTimestamp()
        {
            return this._timestamp;
        }
        public void SetTimestamp(long? value)
        {
            this._timestamp = value;
        }

        public string GetToken()
        {
            return _token;
        }
        public void SetToken(string value)
        {
            _token = value;
        }

        public long GetSequence()
        {
            return _sequence;
        }
        public void SetSequence(long value)
        {
            _sequence = value;
        }

        public string GetSignature()
        {
            return _signature;
        }
        public void SetSignature(string value)
        {
            _signature = value;
        }
    }
}
