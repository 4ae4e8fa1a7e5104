/*
 * Holds process-wide settings in static members. The current product, channel code, device id, app
 * version and user token sit behind plain get/set properties, while retry counts, page size and
 * concurrency limits are bare static fields. No code here assigns the five backing fields, so each
 * reads as its type's default until other code sets it.
 */
using System;
using Privonex.MainSDK.V2;
using Jw.Common;

namespace App.Configuration
{
    internal class AppSettings
    {
        private static EProduct mProductCode;

        private static string mChannelCode;

        private static string mDeviceId;

        private static Version mVersion;

        private static string mUserToken;

        internal static EProduct CurrentProduct
        {
            get { return AppSettings.mProductCode; }
            set { AppSettings.mProductCode = value; }
        }

        internal static string ChannelCode
        {
            get { return AppSettings.mChannelCode; }
            set { AppSettings.mChannelCode = value; }
        }

        internal static string DeviceId
        {
            get { return AppSettings.mDeviceId; }
            set { AppSettings.mDeviceId = value; }
        }

        internal static Version AppVersion
        {
            get { return AppSettings.mVersion; }
            set { AppSettings.mVersion = value; }
        }

        internal static string UserToken
        {
            get { return AppSettings.mUserToken; }
            set { AppSettings.mUserToken = value; }
        }

        /// <summary>
        /// These are mutable fields rather than constants, so any code can change them at run time
        /// and every later reader sees the new value.
        /// </summary>
        internal static int CacheLifetimeMs = 3600000;

        internal static int RetryCount = 5;

        internal static int PageSize = 50;

        internal static int MaxConcurrentRequests = 5;

        internal static int MaxRetries = 3;
    }
}
