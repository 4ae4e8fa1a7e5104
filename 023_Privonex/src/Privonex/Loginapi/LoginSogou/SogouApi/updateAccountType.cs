/*
 * Carries three account fields for an update: a nullable budget, a list of region numbers and
 * excluded IPs.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Privonex.Loginapi.LoginSogou.SogouApi
{
    public class updateAccountType
    {
        public double? budget { get; set; }

        public List<int> regions { get; set; }

        public List<string> excludeIps { get; set; }
    }
}
