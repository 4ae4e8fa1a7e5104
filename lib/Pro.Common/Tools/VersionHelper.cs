using System;

namespace Pro.Common.Tools
{
    /// <summary>Compares dotted version strings ("1.2.312.938").</summary>
    public static class VersionHelper
    {
        /// <summary>
        /// True when aVersion is the same as or newer than aCompareVersion (part by part, missing parts count as 0);
        /// false when it is older or either string is not a version.
        /// </summary>
        public static bool CompareVersion(string aVersion, string aCompareVersion)
        {
            if (!Version.TryParse(Normalize(aVersion), out Version _Local) || !Version.TryParse(Normalize(aCompareVersion), out Version _Other))
            {
                return false;
            }
            return _Local >= _Other;
        }

        private static string Normalize(string aVersion)
        {
            if (string.IsNullOrWhiteSpace(aVersion)) return null;
            var _Parts = aVersion.Trim().Split('.');
            return _Parts.Length == 1 ? _Parts[0] + ".0" : string.Join(".", _Parts, 0, Math.Min(4, _Parts.Length));
        }
    }
}
