/*
 * Holds a named link with a URL and extra content text.
 */
using System.Runtime.CompilerServices;

namespace Privonex.sogouapi.Model
{
    public class longSubChainType
    {
        public string name { get; set; }

        public string url { get; set; }

        public string content { get; set; }
    }

}
