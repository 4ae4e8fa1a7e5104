/*
 * Plain data classes with no logic that hold an account's figures: balance, costs, budget,
 * regions, excluded IPs, domains and a list of flagged budget times.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Privonex.Loginapi.LoginSogou.SogouApi
{
    public class AccountInfoType
    {
        /// <summary>
        /// Numeric fields are nullable, so a value that is not set stays null instead of reading as
        /// zero.
        /// </summary>
        public long? accountid { get; set; }
        public double? balance { get; set; }
        public double? totalCost { get; set; }
        public double? totalPay { get; set; }
        public double? budget { get; set; }
        public int? type { get; set; }
        public List<int> regions { get; set; }
        public List<string> excludeIps { get; set; }
        public List<string> domains { get; set; }
        public List<BudgetOfficeTimeType> budgetOfficeTime { get; set; }
        public int? accountLevel { get; set; }
    }

    /// <summary>
    /// Pairs an EBudgetOfficeTimeFlag with a DateTime; instances of it fill budgetOfficeTime.
    /// </summary>
    public class BudgetOfficeTimeType
    {
        public EBudgetOfficeTimeFlag flag { get; set; }
        public DateTime time { get; set; }
    }
}
