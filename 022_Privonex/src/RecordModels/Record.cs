/*
 * Holds a record's title, body and timestamp as internal read-write properties with no validation.
 */
namespace RecordModels
{
    class Record
    {
        string title;
        string body;
        long timestamp;
        internal string Title
        {
            get { return title; }
            set { title = value; }
        }
        internal string Body
        {
            get { return body; }
            set { body = value; }
        }
        /// <summary>
        /// Any long is accepted here; no unit or range is enforced.
        /// </summary>
        internal long Timestamp
        {
            get { return timestamp; }
            set { timestamp = value; }
        }
    }
}
