using System;

namespace Privonex.PreviewOperation
{
    public static class Validation
    {
        /// <summary>
        /// The host of a URL or bare domain ("http://www.a.com:8080/x" -> "www.a.com"), with its port when
        /// aWithPort and the port is not the scheme's default. Text that is no URL comes back trimmed, cut at the first '/'.
        /// </summary>
        public static string GetHostUrl(string aUrl, bool aWithPort)
        {
            string _Url = (aUrl ?? string.Empty).Trim();
            if (_Url.Length == 0) return _Url;
            string _Full = _Url.IndexOf("://", StringComparison.Ordinal) >= 0 ? _Url : "http://" + _Url;
            if (Uri.TryCreate(_Full, UriKind.Absolute, out Uri _Uri) && !string.IsNullOrEmpty(_Uri.Host))
            {
                return aWithPort && !_Uri.IsDefaultPort ? _Uri.Host + ":" + _Uri.Port : _Uri.Host;
            }
            int _Slash = _Url.IndexOf('/');
            return _Slash > 0 ? _Url.Substring(0, _Slash) : _Url;
        }
    }
}
