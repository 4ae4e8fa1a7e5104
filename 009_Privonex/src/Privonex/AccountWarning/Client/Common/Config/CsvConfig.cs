/*
 * Builds a CsvHelper configuration for reading CSV files that have a header row, using the
 * invariant culture and a caller-chosen delimiter (a comma by default).
 */
using System.Globalization;
using CsvHelper;
using CsvHelper.Configuration;
using AppLogging;
using System.Runtime.CompilerServices;

namespace Privonex.AccountWarning.Client.Common.Config
{
    public static class CsvConfig
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static CsvConfiguration GetConfig(string mFileDelimiter = ",")
        {
            var csvConfig = new CsvConfiguration(CultureInfo.InvariantCulture);
            // Logs each reading error, then returns true so CsvHelper still throws it.
            csvConfig.ReadingExceptionOccurred += ((value) =>
            {
                AppLog.Log.Print.Error(value);
                return true;
            });
            csvConfig.Delimiter = mFileDelimiter;
            csvConfig.HasHeaderRecord = true;
            // With no handler, rows missing header fields load without error.
            csvConfig.MissingFieldFound = null;
            return csvConfig;
        }
    }
}
