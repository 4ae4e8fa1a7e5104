using System.Globalization;

namespace App.Resources
{
    /// <summary>
    /// Looks up a ResourceStrings entry by its plain key (e.g. "Url:IncreaseSpace").
    /// </summary>
    internal static class ResourceLoader
    {
        internal static string GetString(string name, CultureInfo culture)
        {
            return ResourceStrings.ResourceManager.GetString(name, culture);
        }
    }
}
