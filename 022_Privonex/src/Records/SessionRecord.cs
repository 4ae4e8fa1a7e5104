/*
 * Holds a session's title, author and duration in private fields that are reached only through
 * paired get and set methods, which store and return values unchanged.
 */
namespace Records {
    internal class SessionRecord
    {
        private string title;

        private string author;

        private long duration;

        internal string GetTitle()
        {
            return this.title;
        }

        internal void SetTitle(string c)
        {
            this.title = c;
        }

        internal string GetAuthor()
        {
            return this.author;
        }

        internal void SetAuthor(string c)
        {
            this.author = c;
        }

        internal long GetDuration()
        {
            return this.duration;
        }

        internal void SetDuration(long c)
        {
            this.duration = c;
        }

        /// <summary>
        /// Leaves title and author null and duration zero until the setters are called.
        /// </summary>
        public SessionRecord()
        {
        }
    }
}
