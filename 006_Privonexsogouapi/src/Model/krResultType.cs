/*
 * One result word with broadPV, competition, flags and plan and group names; unlike FilterType,
 * its ints are non-nullable and default to zero.
 */
using System.Collections.Generic;

namespace Privonex.sogouapi.Model
{
    public class krResultType
    {
        public string word { get; set; }

        public int broadPV { get; set; }

        public bool broadPVSpecified { get; set; }

        public int competition { get; set; }

        public List<int> flags { get; set; }


        public string cpcPlanName { get; set; }

        public string cpcGrpName { get; set; }
    }
}
