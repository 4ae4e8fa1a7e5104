/*
 * Holds a source name and key, a numeric last-updated value and a list of user cache items, each
 * behind a getter and setter pair that stores input as given. Nothing checks the values, so
 * callers must keep the items and the timestamp consistent.
 */
using System.Collections.Generic;
using UserCacheStore;

namespace UserCacheStore
{
    internal class UserCacheHolder
    {
        #region LoginModel
        private string sourceName;
        private string sourceKey;
        /// <summary>
        /// Zero until SetLastUpdated is called.
        /// </summary>
        private long lastUpdated;
        /// <summary>
        /// Null until set; GetCachedItems returns this same list object, so edits through it change
        /// the held list.
        /// </summary>
        private List<Privonex.MainSDK.V2.MyModels.User.MUserCacheItem> cachedItems;
        internal string GetSourceName()
        {
            return sourceName;
        }
        internal void SetSourceName(string value)
        {
            sourceName = value;
        }
        internal string GetSourceKey()
        {
            return sourceKey;
        }
        internal void SetSourceKey(string value)
        {
            sourceKey = value;
        }
        public long GetLastUpdated()
        {
            return lastUpdated;
        }
        public void SetLastUpdated(long value)
        {
            lastUpdated = value;
        }
        public List<Privonex.MainSDK.V2.MyModels.User.MUserCacheItem> GetCachedItems()
        {
            return cachedItems;
        }
        public void SetCachedItems(List<Privonex.MainSDK.V2.MyModels.User.MUserCacheItem> value)
        {
            cachedItems = value;
        }
        #endregion
    }
}
