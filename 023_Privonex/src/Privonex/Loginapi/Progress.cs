namespace Privonex.Loginapi
{
    /// <summary>
    /// Outcome of a download through MyRequest.
    /// </summary>
    public enum ProgressState
    {
        Success,
        Error
    }

    /// <summary>
    /// Progress of one download: MyRequest reports byte counts through SetValue, either the running total or, for an
    /// IsAppend task, each chunk's size to add.
    /// </summary>
    public class Progress
    {
        private long value;

        public bool IsAppend { get; set; }

        public long Value
        {
            get { return value; }
        }

        public void SetValue(long count)
        {
            value = IsAppend ? value + count : count;
        }
    }
}
