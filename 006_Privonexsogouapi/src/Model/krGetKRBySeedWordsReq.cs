/*
 * Pairs a list of seed words with a FilterType; krGetKRFileIdReq has the same fields.
 */
using System.Collections.Generic;

namespace Privonex.sogouapi.Model
{
    public class krGetKRBySeedWordsReq
    {
        public List<string> seedWords { get; set; }

        public FilterType filterType { get; set; }
    }
}
