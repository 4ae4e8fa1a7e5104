/*
 * Seed words plus a FilterType, the same fields as krGetKRBySeedWordsReq in a separate class.
 */
using System.Collections.Generic;

namespace Privonex.sogouapi.Model
{
    public class krGetKRFileIdReq
    {
        public List<string> seedWords { get; set; }

        public FilterType filterType { get; set; }
    }
}
