/*
 * Treats two report items as the same entry when both Platform and AccID match, for removing
 * duplicate entries.
 */
using System.Collections.Generic;

namespace Privonex.Platform.Domain.Models.Report.AccReport
{
    /// <summary>
    /// 1. 去除重複條目
    /// 2. 需要 Override GetHashCode() 函數
    /// </summary>
    public class AccReportItemComparer : IEqualityComparer<MAccReportItem>
    {

        public bool Equals(MAccReportItem x, MAccReportItem y)
        {
            // Both arguments must be non-null, since a null item throws on member access.
            if (x.Platform == y.Platform && x.AccID == y.AccID)
                return true;
            else
                return false;
        }

        public int GetHashCode(MAccReportItem obj)
        {
            // Delegates to the item's own hash code, so hash-based callers such as Distinct only
            // compare items whose hash codes match.
            return obj.GetHashCode();
        }
    }
}
