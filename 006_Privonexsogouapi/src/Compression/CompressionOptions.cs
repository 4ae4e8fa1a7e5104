namespace Privonex.sogouapi.Compression
{
    /// <summary>
    /// Formats CompressionHelper compresses to and from.
    /// </summary>
    internal static class CompressionOptions
    {
        internal enum ZipType
        {
            GZip,
            Zip,
            BZip2
        }
    }
}
