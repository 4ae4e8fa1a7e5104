/*
 * Holds process-wide settings as static members with no locking. The numeric fields start with the
 * values shown, and any code that can reach them may overwrite them at run time.
 */
using System;

using Privonex.MainSDK.V2;
using Jw.Common;

namespace AppSettings
{
    class AppConfig
    {
        internal static EProduct CurrentProduct { get; set; }

        internal static string ChannelName { get; set; }
        internal static string ChannelCode { get; set; }
        internal static System.Version MinimumVersion { get; set; }

        internal static string ChannelLabel { get; set; }
        internal static int UploadPackageInterval = 3600000;
        internal static int MaxRetries = 5;//5次
        internal static int BatchSize = 50;
        internal static int ThrottleLimit = 5;
        internal static int RetryCount = 3;
    }
}
