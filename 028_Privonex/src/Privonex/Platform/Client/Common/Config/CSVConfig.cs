namespace Privonex.Platform.Client.Common.Config
{
    /// <summary>
    /// CSV reader settings of the downloaded report files: the name given is the file's delimiter,
    /// the first row is the header, short rows read as empty fields.
    /// </summary>
    internal class CSVConfig
    {
        internal static CsvHelper.Configuration.Configuration GetConfig(string aDelimiter = ",")
        {
            var config = new CsvHelper.Configuration.Configuration();
            config.Delimiter = aDelimiter;
            config.HasHeaderRecord = true;
            config.MissingFieldFound = null;
            return config;
        }
    }
}
