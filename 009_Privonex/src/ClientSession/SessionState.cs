/*
 * Holds process-wide session settings in static fields: the selected product, account identity,
 * client version, product and version names, logon way and batch size. The CurrentProduct
 * property, GetCurrentProduct, GetProduct, GetPlatformKey, GetToken and SetProduct all read or
 * write the same currentProduct field. ClientVersion, SetVersion and GetPlatTokenType likewise
 * share clientVersion. Because everything is static, all callers in a process see one shared copy,
 * which holds whatever the last setter wrote. GetMutexName depends on SetProductName and
 * SetProduct having run first.
 */
using System;
using System.Collections.Generic;
using Privonex.MainSDK.V2.MyEnums;
using Jw.Common;

namespace ClientSession
{
    internal class SessionState
    {
        private static EProduct currentProduct;

        private static string accountId;

        private static string accountName;

        private static System.Version clientVersion;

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


        private static string productName;

        private static string versionName;

        /// <summary> 搜索历史最多保留的条数 </summary>
        internal static int MaxRecords = 10;

        internal static EProduct GetCurrentProduct()
        {
            return currentProduct;
        }

        internal static EProduct GetProduct()
        {
            return currentProduct;
        }

        internal static EProduct GetPlatformKey()
        {
            return currentProduct;
        }

        internal static void SetProduct(EProduct aProduct)
        {
            currentProduct = aProduct;
        }

        internal static void SetProductName(string aName)
        {
            productName = aName;
        }

        internal static void SetVersion(System.Version aVersion)
        {
            clientVersion = aVersion;
        }

        internal static void SetVersionName(string aName)
        {
            versionName = aName;
        }

        /// <summary> 单实例互斥体名：产品名加产品编号 </summary>
        internal static string GetMutexName()
        {
            // A null productName concatenates as empty, so before SetProductName runs the name is
            // just the product number. For example, name "Demo" with product value 3 gives
            // "Demo3".
            return productName + (int)currentProduct;
        }

        /// <summary> 初始化主SDK用的产品 </summary>
        internal static EProduct GetToken()
        {
            return currentProduct;
        }

        /// <summary> 初始化主SDK用的版本 </summary>
        internal static System.Version GetPlatTokenType()
        {
            return clientVersion;
        }

        internal static int GetPid()
        {
            // The process id is queried on each call rather than cached.
            return System.Diagnostics.Process.GetCurrentProcess().Id;
        }

        static SessionState()
        {
            // The static constructor runs once before the type is first used, so these start as
            // Self and 50, while the other fields keep their null or zero defaults.
            LogonWayType = ELogonWayType.Self;
            BatchSize = 50;
        }
    }
}
