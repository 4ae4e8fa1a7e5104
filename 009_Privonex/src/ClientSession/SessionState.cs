using System;
using System.Collections.Generic;
using Privonex.MainSDK.V2.MyEnums;
using Jw.Common;

namespace ClientSession
{
    internal class SessionState
    {
        /// <summary>
        /// All state is static, so every caller in the process shares one session; nothing here
        /// guards concurrent writes.
        /// </summary>
        private static EProduct currentProduct;

        private static string accountId;

        private static string accountName;

        private static System.Version clientVersion;

        /// <summary>
        /// Products starts null and is only usable once a caller assigns a list.
        /// </summary>
        public static List<EProduct> Products;

        public static ELogonWayType LogonWayType;

        internal static int BatchSize;

        internal static EProduct CurrentProduct
        {
            get { return currentProduct; }
            set { currentProduct = value; }
        }

        internal static string AccountId
        {
            get { return accountId; }
            set { accountId = value; }
        }

        internal static string AccountName
        {
            get { return accountName; }
            set { accountName = value; }
        }

        internal static System.Version ClientVersion
        {
            get { return clientVersion; }
            set { clientVersion = value; }
        }

        /// <summary>
        /// Defaults hold until a caller overwrites them: logon goes through MainSDK and batches are
        /// 50 items.
        /// </summary>
        static SessionState()
        {
            LogonWayType = ELogonWayType.MainSDK;
            BatchSize = 50;
        }
    }
}
