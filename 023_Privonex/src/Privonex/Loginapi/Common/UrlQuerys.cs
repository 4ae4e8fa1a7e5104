using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace Privonex.Loginapi.Common
{
    /// <summary>
    /// Query-string parameters in the order they were added.
    /// </summary>
    public class UrlQuerys
    {
        private readonly List<KeyValuePair<string, object>> items = new List<KeyValuePair<string, object>>();

        public void Add(string name, object value)
        {
            items.Add(new KeyValuePair<string, object>(name, value));
        }

        /// <summary>name=value pairs joined with &amp;, values URL-encoded (UTF-8).</summary>
        public string ToQueryString()
        {
            return ToQueryString(string.Empty);
        }

        /// <summary>The query string after the given prefix.</summary>
        public string ToQueryString(string prefix)
        {
            return prefix + string.Join("&", items.Select(i => i.Key + "=" + HttpUtility.UrlEncode(i.Value == null ? string.Empty : i.Value.ToString())));
        }
    }
}
