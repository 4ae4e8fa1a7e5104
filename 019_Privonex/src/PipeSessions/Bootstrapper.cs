namespace Bootstrap
{
    /// <summary>
    /// One-time start of the v1 client: opens the library's log before the first pipe is made.
    /// </summary>
    internal static class Bootstrapper
    {
        private static readonly object SyncRoot = new object();
        private static bool _initialized;

        internal static void Initialize()
        {
            lock (SyncRoot)
            {
                if (_initialized) return;
                Logging.LogHost.GetLogger();
                _initialized = true;
            }
        }
    }
}
