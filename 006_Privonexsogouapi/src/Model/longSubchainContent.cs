/*
 * Groups a list of longSubChainType entries under one nameUrlList property.
 */
using System.Collections.Generic;

namespace Privonex.sogouapi.Model
{
    public class longSubchainContent
    {
        public List<longSubChainType> nameUrlList { get; set; }
    }

}
