using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using Jw.SDK.Ellanix.AccService;
using Privonex.Platform.Domain.Common;
using Privonex.Platform.Domain.Enums.Filter;
using Privonex.Platform.Domain.Models.Filter;
using Privonex.Platform.Domain.Models.Report;
using Privonex.Platform.Domain.Models.Report.AccReport;
using Xunit;

namespace Privonex.Tests.Platform
{
    /// <summary>
    /// 029's logic jobs that run without WPF: report date split, report condition dates, report
    /// item view values, file clean-up, list splitting, batch collection changes, search filters.
    /// </summary>
    public class PlatformDomainTests
    {
        static DateTime D(int day)
        {
            return new DateTime(2024, 3, day);
        }

        [Fact]
        public void SplitReportDate_TakesTheIndexedSpanFromTheApi_AndDownloadsEitherSide()
        {
            var index = new MReportAccountIndexItemResponse { ReportStart = D(5), ReportEnd = D(10) };

            Dictionary<DateTime, DateTime> api, download;
            Assert.True(ReportDateHelper.SplitReportDate(index, D(1), D(15), out api, out download));

            Assert.Equal(new Dictionary<DateTime, DateTime> { { D(5), D(10) } }, api);
            Assert.Equal(new Dictionary<DateTime, DateTime> { { D(1), D(4) }, { D(11), D(15) } }, download);
        }

        [Fact]
        public void SplitReportDate_WithoutAnIndexDownloadsTheWholeRange()
        {
            Dictionary<DateTime, DateTime> api, download;
            Assert.True(ReportDateHelper.SplitReportDate(new MReportAccountIndexItemResponse { ReportStart = D(5) }, D(1), D(15), out api, out download));

            Assert.Null(api);
            Assert.Equal(new Dictionary<DateTime, DateTime> { { D(1), D(15) } }, download);
        }

        [Fact]
        public void ReportCondition_RatioRangeHasTheSameLengthAndEndsTheDayBefore_AndReversedRangesAreSwapped()
        {
            var condition = new MReportCondition { StartDate = D(10), EndDate = D(16) };
            condition.InitRatioDate();
            Assert.Equal(D(3), condition.RatioStartDate);
            Assert.Equal(D(9), condition.RatioEndDate);

            condition.StartDate = D(16);
            condition.EndDate = D(10);
            var dates = condition.GetDateDictionary();
            Assert.Equal(D(16), dates[D(10)]);
            Assert.Equal(D(9), dates[D(3)]);
        }

        [Fact]
        public void ReportItem_CopyBuildsViewValuesAndColoursAgainstTheComparisonPeriod()
        {
            var source = new MAccReportItem
            {
                StartDate = D(1), EndDate = D(7),
                Click = 120, ClickRatio = 100,
                Cost = 12.345, CostRatio = 20,
                Ctr = 0.0523, CtrRatio = 0.0523,
                Imp = 1000, ImpRatio = null,
            };
            var item = new MAccReportItem();
            item.Copy(source);

            Assert.Equal("2024.03.01-2024.03.07", item.DateRange);
            Assert.Equal("120", item.VClick);
            Assert.Equal("#A0EA7A", item.ClickColor);
            Assert.Equal("12.35", item.VCost);
            Assert.Equal("#EB7B7B", item.CostColor);
            Assert.Equal("5.23%", item.VCtr);
            Assert.Equal("#E5FCA3", item.CtrColor);
            // A value with no comparison value counts as a rise.
            Assert.Equal("#A0EA7A", item.ImpColor);
        }

        [Fact]
        public void DeleteDirectory_ClearsTheFolderButKeepsIgnoredEntries_AndDirectoryLengthSumsSubfolders()
        {
            string dir = Path.Combine(Path.GetTempPath(), "pd-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(dir, "sub"));
            File.WriteAllText(Path.Combine(dir, "a.txt"), "12345");
            File.WriteAllText(Path.Combine(dir, "sub", "b.txt"), "123");
            File.WriteAllText(Path.Combine(dir, "keep.ini"), "1");
            try
            {
                Assert.Equal(9, FileHelper.GetDirectoryLength(dir));

                Assert.True(FileHelper.DeleteDirectory(dir, new List<string> { "keep.ini" }));

                Assert.Equal(new[] { "keep.ini" }, Directory.GetFileSystemEntries(dir).Select(Path.GetFileName).ToArray());
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void CopyDirectory_WithOverwriteOff_KeepsAnExistingTarget_EvenWhenTheSourceIsInUse()
        {
            string dir = Path.Combine(Path.GetTempPath(), "pd-" + Guid.NewGuid().ToString("N"));
            string src = Path.Combine(dir, "src");
            Directory.CreateDirectory(src);
            File.WriteAllText(Path.Combine(src, "a.txt"), "old");
            try
            {
                FileHelper.CopyDirectory(src, Path.Combine(dir, "dst"));
                File.WriteAllText(Path.Combine(src, "a.txt"), "new");
                using (new FileStream(Path.Combine(src, "a.txt"), FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                    FileHelper.CopyDirectory(src, Path.Combine(dir, "dst"), false);

                // The copy is looked up wherever it landed, whatever the path separator's text.
                var copies = Directory.GetFiles(dir, "*", SearchOption.AllDirectories).Where(f => !f.StartsWith(src)).ToArray();
                Assert.Equal(new[] { "old" }, copies.Select(File.ReadAllText).ToArray());
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void ListSplit_ByCountFillsBatchesInOrder_ByGroupDealsRoundRobin()
        {
            var items = Enumerable.Range(1, 7).ToList();

            var byCount = ListSplitHelper<int>.SplitByCount(items, 3);
            Assert.Equal(new[] { new[] { 1, 2, 3 }, new[] { 4, 5, 6 }, new[] { 7 } }, byCount.Select(b => b.ToArray()).ToArray());

            var byGroup = ListSplitHelper<int>.SplitByGroup(items, 3);
            Assert.Equal(new[] { new[] { 1, 4, 7 }, new[] { 2, 5 }, new[] { 3, 6 } }, byGroup.Select(b => b.ToArray()).ToArray());
        }
        [Fact]
        public void ObservableCollection_BatchAddRaisesOneNotice_AsResetOrAsOneAddAtTheOldEnd()
        {
            var list = new ObservableCollectionHelper<int>(new[] { 1, 2 });
            var seen = new List<NotifyCollectionChangedEventArgs>();
            list.CollectionChanged += (s, e) => seen.Add(e);

            list.AddRange(new[] { 3, 4 });
            list.AddRange(new List<int> { 5 }, NotifyCollectionChangedAction.Add);

            Assert.Equal(new[] { 1, 2, 3, 4, 5 }, list.ToArray());
            Assert.Equal(2, seen.Count);
            Assert.Equal(NotifyCollectionChangedAction.Reset, seen[0].Action);
            Assert.Equal(NotifyCollectionChangedAction.Add, seen[1].Action);
            Assert.Equal(4, seen[1].NewStartingIndex);
        }

        [Fact]
        public void SearchFilterItem_KeepsValuesAndTheirTextsSideBySide_EvenAfterTheListsAreCleared()
        {
            var item = new MSearchFilterItem();
            item.AddValue(5L);
            item.ValueList = null;
            item.TextList = null;
            item.AddValue(7L, "seven");

            Assert.Equal(new object[] { 7L }, item.ValueList.ToArray());
            Assert.Equal(new[] { "seven" }, item.TextList.ToArray());
            Assert.Equal(EFilterSign.None, item.FilterSign);
        }
    }
}
