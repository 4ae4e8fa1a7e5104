/*
 * Holds a label, a detail string and a long timestamp for one record, each read and replaced
 * through its own get and set method pair; the setters store whatever value they receive, with no
 * checks.
 */
using log4net;
using Newtonsoft.Json;
using System.Management;
using System.Net.Sockets;

namespace Data.Records
{
    internal class DataRecord
    {
        /// <summary>
        /// Label and detail are null until their setters run.
        /// </summary>
        private string label;
        private string detail;
        /// <summary>
        /// Stays 0 until SetTimestamp is called; this class fixes no unit or epoch for it.
        /// </summary>
        private long timestamp;

        internal string GetLabel()
        {
            return label;
        }

        internal void SetLabel(string value)
        {
            label = value;
        }

        internal string GetDetail()
        {
            return detail;
        }

        internal void SetDetail(string value)
        {
            detail = value;
        }

        internal long GetTimestamp()
        {
            return timestamp;
        }

        internal void SetTimestamp(long value)
        {
            timestamp = value;
        }
    }
}
