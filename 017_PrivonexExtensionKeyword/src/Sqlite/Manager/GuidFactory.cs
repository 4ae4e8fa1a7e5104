/*
 * Hands out increasing long ids per database, keeping one counter in memory for each DBKey and
 * persisting it through BUUID. Preload, via Load, seeds a key's counter from the stored value,
 * GetGuid advances it under a per-key lock, and Commit writes it back once it differs from what
 * was saved. Entries are keyed by the DBKey's ToString text. The static mLock flag is raised while
 * clearing or reading from the database, and GetGuid and Commit sleep in a loop until it drops.
 */
using System;
using System.Collections.Concurrent;
using static Privonex.ExtensionKeyword.Common.MyLog;
using Privonex.ExtensionKeyword.Editor.Bll;
using Privonex.ExtensionKeyword.Sqlite.Common;
using Pro.Common;

namespace Privonex.ExtensionKeyword.Sqlite.Manager
{
    public class GuidFactory
    {

        /// <summary>
        /// One flag shared by every key: while it is true, GetGuid and Commit poll every 10 ms
        /// before taking a per-key lock.
        /// </summary>
        private static bool mLock = false;
        private static ConcurrentDictionary<string, GuidItem> mDic = new ConcurrentDictionary<string, GuidItem>();
        private static object mGlobalLock = MyTools.NewGuid();
        /// <summary>
        /// Holds one lock object per key text, created in Load, and the object is used only as a
        /// monitor target.
        /// </summary>
        private static ConcurrentDictionary<string, object> mTagLock = new ConcurrentDictionary<string, object>();

        private static ConcurrentDictionary<DBKey, long> mGlobalKey = new ConcurrentDictionary<DBKey, long>();


        /// <summary>
        /// Removes only the key's counter entry and keeps its lock object, so the next GetGuid
        /// finds the entry missing in Preload and reloads from the database, discarding counts not
        /// yet committed.
        /// </summary>
        public static void Clear(DBKey aKey)
        {
            try
            {
                if (aKey == null || string.IsNullOrEmpty(aKey.ToString()))
                {
                    return;
                }
                GuidFactory.mLock = true;
                string key = aKey.ToString();
                if (GuidFactory.mTagLock.ContainsKey(key))
                {
                    if (GuidFactory.mDic.ContainsKey(key))
                    {
                        lock (GuidFactory.mTagLock[key])
                        {
                            GuidItem tagItem = null;
                            GuidFactory.mDic.TryRemove(key, out tagItem);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Print.Error(ex);
            }
            finally
            {
                GuidFactory.mLock = false;
            }
        }
        /// <summary>
        /// Empties all three dictionaries, so every key reloads from the database on next use.
        /// </summary>
        public static void Clear()
        {
            try
            {
                GuidFactory.mLock = true;
                GuidFactory.mDic.Clear();
                GuidFactory.mTagLock.Clear();
                GuidFactory.mGlobalKey.Clear();
                return;
            }
            catch (Exception ex)
            {
                Log.Print.Error(ex);
                return;
            }
            finally
            {
                GuidFactory.mLock = false;
            }
        }


        /// <summary>
        /// A null key, a failed load or any exception yields MyTools.GuidToLongID() instead of a
        /// counter value, and the error is logged. Preload runs first so that indexing mTagLock and
        /// mDic below finds the key.
        /// </summary>
        public static long GetGuid(DBKey aKey)
        {
            try
            {
                if (aKey == null || string.IsNullOrEmpty(aKey.ToString()))
                {
                    Log.Print.Error("db key is null,please exe Clear(DBKey aKey)");
                    return MyTools.GuidToLongID();
                }
                Preload(aKey);

                while (GuidFactory.mLock)
                {
                    System.Threading.Thread.Sleep(10);
                }
                long uuid = -1;
                string key = aKey.ToString();
                // Incrementing and reading UUID under the key's lock keeps concurrent callers on
                // one key from reading the same value.
                lock (GuidFactory.mTagLock[key])
                {
                    GuidItem item = GuidFactory.mDic[key];
                    MyTools.CountIncrement(ref item.UUID);
                    uuid = item.UUID;
                    GuidFactory.mDic[key] = item;
                }
                return uuid;
            }
            catch (Exception ex)
            {
                Log.Print.Error(ex);
                return MyTools.GuidToLongID();
            }
        }



        /// <summary>
        /// Loading a key already in use replaces its entry with the stored value and discards
        /// uncommitted counts. When GetUUIDFromDB returns -1, a fresh MyTools.GuidToLongID() seeds
        /// the counter. UUID and UUIDInDB start equal, so Commit has nothing to write yet.
        /// </summary>
        public static void Load(DBKey aKey)
        {
            try
            {
                string key = aKey.ToString();
                if (!GuidFactory.mTagLock.ContainsKey(key))
                {
                    GuidFactory.mTagLock.GetOrAdd(key, MyTools.NewGuid());
                }
                lock (GuidFactory.mGlobalLock)
                {
                    long uuid = GetUUIDFromDB(aKey);
                    if (uuid == -1)
                    {
                        uuid = MyTools.GuidToLongID();
                    }
                    GuidFactory.mDic[key] = new GuidItem
                    {
                        UUID = uuid,
                        UUIDInDB = uuid,
                    };
                }
            }
            catch (Exception ex)
            {
                Log.Print.Error(ex);
            }
        }

        public static void Preload(DBKey aKey)
        {
            try
            {
                string key = aKey.ToString();
                // The check runs once without the lock and again inside it, so threads racing on a
                // new key load it from the database only once.
                if (!GuidFactory.mTagLock.ContainsKey(key) || !GuidFactory.mDic.ContainsKey(key))
                {
                    lock (GuidFactory.mGlobalLock)
                    {
                        if (!GuidFactory.mTagLock.ContainsKey(key) || !GuidFactory.mDic.ContainsKey(key))
                        {
                            Load(aKey);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Print.Error(ex);
            }

        }




        /// <summary>
        /// Returns without saving if the key was never loaded. Once GetGuid has moved UUID away
        /// from UUIDInDB, the new value is saved and UUIDInDB updated. If SaveUUID returns 0, the
        /// error is logged and UUIDInDB is left as it is, so the next Commit tries again.
        /// </summary>
        public static void Commit(DBKey aKey)
        {
            try
            {
                if (aKey == null || string.IsNullOrEmpty(aKey.ToString()))
                {
                    return;
                }
                string key = aKey.ToString();
                if (!GuidFactory.mTagLock.ContainsKey(key) || !GuidFactory.mDic.ContainsKey(key))
                {
                    return;
                }

                while (GuidFactory.mLock)
                {
                    System.Threading.Thread.Sleep(10);
                }
                lock (GuidFactory.mTagLock[key])
                {
                    GuidItem item = GuidFactory.mDic[key];
                    if (item.UUID != item.UUIDInDB)
                    {
                        int flag = BUUID.SaveUUID(aKey, item.UUID);
                        if (flag == 0)
                        {
                            Log.Print.Error("commit guid error 数据库存储错误");
                            return;
                        }
                        item.UUIDInDB = item.UUID;
                        GuidFactory.mDic[key] = item;
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Print.Error("commit guid error commit 错误", ex);
            }
        }



        /// <summary>
        /// Raises mLock for the length of the read, so GetGuid and Commit on every key wait
        /// meanwhile. On an exception it returns a fresh MyTools.GuidToLongID() rather than -1, and
        /// Load uses that as the seed.
        /// </summary>
        private static long GetUUIDFromDB(DBKey aKey)
        {
            try
            {
                GuidFactory.mLock = true;
                return BUUID.GetUUID(aKey);
            }
            catch (Exception ex)
            {
                Log.Print.Error(ex);
                return MyTools.GuidToLongID();
            }
            finally
            {
                GuidFactory.mLock = false;
            }
        }




    }
    /// <summary>
    /// Holds one key's counter: UUID is the current value and UUIDInDB the value last loaded or
    /// saved.
    /// </summary>
    public class GuidItem
    {
        public long UUID;
        public long UUIDInDB;
    }
}
