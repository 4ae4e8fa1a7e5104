namespace Privonex.Platform.Client.Common.Config
{
    /// <summary>
    /// CSV reader settings of the downloaded report files: the name given is the file's delimiter,
    /// the first row is the header, short rows read as empty fields.
    /// </summary>
    internal class CSVConfig
    {
        internal static CsvHelper.Configuration.CsvConfiguration GetConfig(string aDelimiter = ",")
        {
            var config = new CsvHelper.Configuration.CsvConfiguration(System.Globalization.CultureInfo.InvariantCulture);
            config.Delimiter = aDelimiter;
            config.HasHeaderRecord = true;
            config.MissingFieldFound = null;
            return config;
        }
    }
}
