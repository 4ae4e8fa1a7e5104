namespace Privonex.sogouapi.Model
{
    internal static class ImplicitKeys
    {
        /// <summary>
        /// Date format of the report requests' start and end dates.
        /// </summary>
        internal const string ReportDateFormat = "yyyy-MM-dd";
    }
}
