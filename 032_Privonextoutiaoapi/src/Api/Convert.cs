/*
 * Holds min and max bounds, each a list of long values.
 */
using System;
using System.Collections.Generic;

namespace Privonex.toutiaoapi.Api
{
    public class Convert
    {
        public List<long> min { get; set; }
        public List<long> max { get; set; }
    }
}
