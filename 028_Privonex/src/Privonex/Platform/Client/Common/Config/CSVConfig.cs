using System.Collections.Concurrent;

namespace Privonex.Platform.Client.Common.Config
{
    /// <summary>
    /// CSV reader settings of the downloaded report files, one per name. The platforms' report
    /// files are tab-separated (as ReportDownloads/ReportDownloader sets for the Baidu file).
    /// </summary>
    internal class CSVConfig
    {
        static ConcurrentDictionary<string, CsvHelper.Configuration.Configuration> configs = new ConcurrentDictionary<string, CsvHelper.Configuration.Configuration>();

        internal static CsvHelper.Configuration.Configuration GetConfig(string aName)
        {
            return configs.GetOrAdd(aName ?? string.Empty, n => new CsvHelper.Configuration.Configuration { Delimiter = "\t" });
        }
    }
}
