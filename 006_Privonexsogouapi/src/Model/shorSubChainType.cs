/*
 * Holds a named link: a name and URL, without longSubChainType's content.
 */
using System.Runtime.CompilerServices;

namespace Privonex.sogouapi.Model
{
    public class shorSubChainType
    {
        public string name { get; set; }

        public string url { get; set; }
    }

}
