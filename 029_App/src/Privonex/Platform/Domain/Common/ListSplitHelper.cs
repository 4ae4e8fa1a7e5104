/*
 * Generic helpers that break a list into sublists, either into consecutive chunks of a fixed size
 * or into a fixed number of groups dealt out round-robin. Both return a new empty list for null,
 * empty or non-positive size input, and both log any exception and return whatever was built so
 * far.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Privonex.Platform.Domain.Common
{
  public class ListSplitHelper<T>
  {
    /// <summary>
    /// Walks the items in order and closes the current chunk when it reaches perCount, so only the
    /// last chunk may be shorter. Example: five items with perCount 2 give [a,b], [c,d], [e]. A
    /// list no longer than perCount comes back as one copied chunk.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static List<List<T>> SplitByCount(List<T> aUuids, int perCount)
    {
      List<List<T>> objList = new List<List<T>>();
      try
      {
        if (aUuids == null || aUuids.Count == 0 || perCount <= 0)
          return new List<List<T>>();
        List<T> objList1 = new List<T>();
        if (aUuids.Count > perCount)
        {
          foreach (T aUuid in aUuids)
          {
            if (objList1.Count < perCount)
            {
              objList1.Add(aUuid);
            }
            else
            {
              objList.Add(objList1);
              objList1 = new List<T>();
              objList1.Add(aUuid);
            }
          }
        }
        else
          objList1.AddRange((IEnumerable<T>) aUuids);
        if (objList1.Count > 0)
          objList.Add(objList1);
      }
      catch (Exception ex)
      {
        CMN.Log.Print.Error((object) ha4k3Ign7C7WcFfjrn.js4ZEQx9V584ACMBit.Ju2pvp1JAU0(31332), ex);
      }
      return objList;
    }

    /// <summary>
    /// Item i goes to group i % groupCount. Example: five items in three groups give [0,3], [1,4],
    /// [2].
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static List<List<T>> SplitByGroup(List<T> aUuids, int groupCount)
    {
      List<List<T>> objList = new List<List<T>>();
      try
      {
        if (aUuids == null || aUuids.Count == 0 || groupCount <= 0)
          return new List<List<T>>();
        int count = aUuids.Count;
        // Only min(groupCount, count) groups are made, so no group is empty. The indexes still
        // fit, because with fewer items than groups each i % groupCount is just i.
        for (int index = 0; index < groupCount && index < count; ++index)
        {
          List<T> objList1 = new List<T>();
          objList.Add(objList1);
        }
        for (int index = 0; index < aUuids.Count; ++index)
        {
          int index1 = index % groupCount;
          objList[index1].Add(aUuids[index]);
        }
      }
      catch (Exception ex)
      {
        CMN.Log.Print.Error((object) ha4k3Ign7C7WcFfjrn.js4ZEQx9V584ACMBit.Ju2pvp1JAU0(31360), ex);
      }
      return objList;
    }
  }
}
