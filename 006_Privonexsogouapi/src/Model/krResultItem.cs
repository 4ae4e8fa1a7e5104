/*
 * Groups result entries under one seed word; krResultTypes stays null until it is set.
 */
using System.Collections.Generic;

namespace Privonex.sogouapi.Model
{
    public class krResultItem
    {
        public string seedWord { get; set; }

        public List<krResultType> krResultTypes { get; set; }
    }
}
