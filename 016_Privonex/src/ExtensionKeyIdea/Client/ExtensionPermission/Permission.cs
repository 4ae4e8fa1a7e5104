/*
 * Plain container for account, thread, keyword, API-channel, cost, quota and feature-flag
 * settings. Every property reads or writes its backing field with no checks, so negative or
 * out-of-range values are kept as given. Only IsNoLimitKeyword derives anything, and the
 * constructor sets the one non-default starting value.
 */
namespace Privonex.ExtensionKeyIdea.Client.ExtensionPermission
{
    public class Permission
    {
        //账户个数
        private int _accountCount;
        public int AccountCount
        {
            get { return _accountCount; }
            set { _accountCount = value; }
        }

        // 线程数量
        private int _threadCount;
        public int ThreadCount
        {
            get { return _threadCount; }
            set { _threadCount = value; }
        }

        // 采集的关键词的数量
        private int _keywordAdCount;
        public int KeywordAdCount
        {
            get { return _keywordAdCount; }
            set { _keywordAdCount = value; }
        }

        /// <summary>
        /// Returns true when KeywordAdCount is 99999 or more, reading the current value on each
        /// call. For example, 100000 gives true and 99998 gives false.
        /// </summary>
        public bool IsNoLimitKeyword()
        {
            if (KeywordAdCount >= 99999)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// The constructor starts this at 6, while every other field keeps its type default of 0,
        /// 0.0 or false until it is set.
        /// </summary>
        private int _apichanelCount;
        public int ApichanelCount
        {
            get { return _apichanelCount; }
            set { _apichanelCount = value; }
        }

        // 是否有拆词,推广词
        private bool _isDecode;
        public bool IsDecode
        {
            get { return _isDecode; }
            set { _isDecode = value; }
        }

        // API
        private bool _isAPI;
        public bool IsAPI
        {
            get { return _isAPI; }
            set { _isAPI = value; }
        }

        // 预估配额  采集一个词/2分
        private double _totalCost;
        /// <summary>
        /// TotalCost and Quota are stored separately, and nothing in this class compares one with
        /// the other.
        /// </summary>
        public double TotalCost
        {
            get { return _totalCost; }
            set { _totalCost = value; }
        }

        // 系统配额  100000每天(转一元1分分)
        private double _quota;
        public double Quota
        {
            get { return _quota; }
            set { _quota = value; }
        }

        // Search
        private bool _isSearch;
        public bool IsSearch
        {
            get { return _isSearch; }
            set { _isSearch = value; }
        }

        // 是否浏览器
        private bool _isView;
        public bool IsView
        {
            get { return _isView; }
            set { _isView = value; }
        }

        // 是否内置浏览器
        private bool _isMemory;
        public bool IsMemory
        {
            get { return _isMemory; }
            set { _isMemory = value; }
        }

        // 是否要推广计划和推广组等信息
        private bool _isNoRAd;
        public bool IsNoRAd
        {
            get { return _isNoRAd; }
            set { _isNoRAd = value; }
        }

        public Permission()
        {
            this._apichanelCount = 6;
        }
    }
}
