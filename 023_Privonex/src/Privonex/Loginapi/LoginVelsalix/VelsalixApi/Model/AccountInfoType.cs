/*
 * Plain data classes for account information used by the login API: an account record, an offline
 * flag with a timestamp, and a list of child accounts, each linked to a parent by id and name. The
 * classes only store values through get/set properties over private fields and hold no logic or
 * constructors. As a result every list starts null, and each nullable field stays null when no
 * value is set. ChildrenAccountInfo groups ChildrenAccount entries, and only ChildrenAccount is
 * marked Serializable.
 */
using System;


using System.Collections.Generic;



namespace Privonex.Loginapi.LoginVelsalix.VelsalixApi.Model

{
    public class LoginApiAccountInfoType

    {

        /// <summary>
        /// Nullable numbers keep "not given" apart from zero: balance may be null or 0.0, and code
        /// reading it must handle both.
        /// </summary>
        private long? _userId;

        private string _userName;

        private double? _balance;

        private double? _cost;

        private double? _payment;

        private int? _budgetType;

        private double? _budget;

        private List<string> _regionTarget;

        private List<string> _excludeIp;

        private List<string> _openDomains;

        private string _regDomain;



        /// <summary>
        /// No length or range is enforced on weeklyBudget; any count of values is stored as given.
        /// </summary>
        private List<double> _weeklyBudget;



        private int? _userStat;



        public long? userId { get => _userId; set => _userId = value; }

        public string userName { get => _userName; set => _userName = value; }

        public double? balance { get => _balance; set => _balance = value; }

        public double? cost { get => _cost; set => _cost = value; }

        public double? payment { get => _payment; set => _payment = value; }

        public int? budgetType { get => _budgetType; set => _budgetType = value; }

        public double? budget { get => _budget; set => _budget = value; }

        public List<string> regionTarget { get => _regionTarget; set => _regionTarget = value; }

        public List<string> excludeIp { get => _excludeIp; set => _excludeIp = value; }

        public List<string> openDomains { get => _openDomains; set => _openDomains = value; }

        public string regDomain { get => _regDomain; set => _regDomain = value; }



        public List<double> weeklyBudget { get => _weeklyBudget; set => _weeklyBudget = value; }



        public int? userStat { get => _userStat; set => _userStat = value; }

    }



    public class LoginApiOfflineTimeType

    {

        private int _flag;

        /// <summary>
        /// DateTime is not nullable, so time reads DateTime.MinValue when never set, and flag reads
        /// 0.
        /// </summary>
        private DateTime _time;



        public int flag { get => _flag; set => _flag = value; }

        public DateTime time { get => _time; set => _time = value; }

    }



    public class ChildrenAccountInfo

    {

        private List<ChildrenAccount> _childrenAccounts;

        public List<ChildrenAccount> childrenAccounts { get => _childrenAccounts; set => _childrenAccounts = value; }

    }



    [Serializable]

    public class ChildrenAccount

    {

        /// <summary>
        /// Both ids are non-nullable longs, so an entry with no id or parent id set reads 0.
        /// </summary>
        private long _id;

        private string _name;

        private long _parid;

        private string _parName;

        public long id { get => _id; set => _id = value; }

        public string name { get => _name; set => _name = value; }

        /// <summary>
        /// Parid and ParName differ in case from id and name, so any case-sensitive name mapping
        /// sees them exactly as spelled.
        /// </summary>
        public long Parid { get => _parid; set => _parid = value; }

        public string ParName { get => _parName; set => _parName = value; }

    }

}
