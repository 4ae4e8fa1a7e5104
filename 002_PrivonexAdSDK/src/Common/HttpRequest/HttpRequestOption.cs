namespace UtnF9oqg92M2pPdwWDu
{
    /// <summary>
    /// Options of an HttpRequestItem; ScGgWPG2QH gives the default set.
    /// </summary>
    internal class sXCUKwqjXXBTvfBY8Vs
    {
        internal static sXCUKwqjXXBTvfBY8Vs ScGgWPG2QH()
        {
            return new sXCUKwqjXXBTvfBY8Vs();
        }
    }
}
