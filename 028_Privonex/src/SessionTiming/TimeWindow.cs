/*
 * Holds a start and an end as long values with plain get and set; nothing checks that Start comes
 * before End.
 */
namespace SessionTiming
{
    internal class TimeWindow
    {
        private long start;
        private long end;

        internal long Start
        {
            get { return start; }
            set { start = value; }
        }

        internal long End
        {
            get { return end; }
            set { end = value; }
        }
    }
}
