/*
 * Splits a list into sublists in two ways: consecutive chunks of a fixed size, or a fixed number
 * of groups filled round-robin. Both return an empty outer list for null or empty input or a
 * non-positive count. On an exception, both log it and return whatever was built so far.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Privonex.ExtensionKeyword.Sqlite.Common;

namespace Privonex.ExtensionKeyword.Common
{
    public class TaskSplitHelper<T>
    {
        /// <summary>
        /// Fills consecutive chunks of perCount items; for example, 7 items with perCount 3 give
        /// [0,1,2], [3,4,5], [6]. The final partial chunk is added after the loop, and input no
        /// longer than perCount yields one chunk.
        /// </summary>
        public static List<List<T>> SplitCollectionsByPer(List<T> aUuids, int perCount)
        {
            List<List<T>> llist = new List<List<T>>();
            try
            {
                if (aUuids == null || aUuids.Count == 0 || perCount <= 0)
                    return new List<List<T>>();
                List<T> kids = new List<T>();
                if (aUuids.Count > perCount)
                {
                    foreach (T obj in aUuids)
                    {
                        if (kids.Count < perCount)
                        {
                            kids.Add(obj);

                        }
                        else
                        {
                            llist.Add(kids);
                            kids = new List<T>();
                            kids.Add(obj);
                        }
                    }
                }
                else
                    kids.AddRange(aUuids);
                if (kids.Count > 0)
                    llist.Add(kids);
            }
            catch (Exception ex)
            {
                MyLog.Log.Print.Error(ex);
            }

            return llist;
        }

        /// <summary>
        /// Deals items round-robin by index modulo groupCount; for example, 7 items into 3 groups
        /// give [0,3,6], [1,4], [2,5]. Only min(groupCount, count) lists are created. Since i is
        /// below count, i % groupCount is below both limits, so every slot exists and no group is
        /// left empty.
        /// </summary>
        public static List<List<T>> SplitCollectionsByGroup(List<T> aUuids, int groupCount)
        {
            List<List<T>> llist = new List<List<T>>();
            try
            {
                if (aUuids == null || aUuids.Count == 0 || groupCount <= 0)
                    return new List<List<T>>();
                int count = aUuids.Count;
                for (int i = 0; i < groupCount && i < count; i++)
                {
                    List<T> ntbs = new List<T>();
                    llist.Add(ntbs);
                }
                for (int i = 0; i < aUuids.Count; i++)
                {
                    int index = i % groupCount;
                    llist[index].Add(aUuids[i]);
                }
            }
            catch (Exception ex)
            {
                MyLog.Log.Print.Error(ex);
            }

            return llist;
        }
    }
}
