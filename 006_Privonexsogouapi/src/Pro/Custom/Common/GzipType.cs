namespace Pro.Custom.Common
{
    /// <summary>
    /// Formats ZipHelper compresses to and from.
    /// </summary>
    internal enum GzipType
    {
        GZip,
        Zip,
        BZip2
    }
}
