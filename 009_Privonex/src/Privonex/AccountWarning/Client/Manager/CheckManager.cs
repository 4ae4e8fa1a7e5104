/*
 * Decides whether the account-warning product is paid for, using a permission record given by the
 * caller or, when none is given, the one fetched for EProduct.AccountWarn.
 */
using Privonex.MainSDK.V2.MyModels.Permissions.V2;

namespace Privonex.AccountWarning.Client.Manager
{
    using AppLogging;
    using Jw.Common;
    using Privonex.MainSDK.V2.MyModels.User;
    using System;
    using System.Runtime.CompilerServices;

    public class CheckManager
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool CheckPayment(ResPers aPermissions = null)
        {
            try
            {
                bool flag = false;
                if (aPermissions == null)
                {
                    aPermissions = UserManager.GetPermission(EProduct.AccountWarn);
                }

                // Any "1" anywhere in Details passes at once, so both "1" and "10" count, before
                // any parse is tried.
                if (aPermissions != null && !string.IsNullOrEmpty(aPermissions.Details) &&
                    aPermissions.Details.Contains("1"))
                {
                    return true;
                }

                // Otherwise Details counts as paid if it deserializes to a non-null
                // Permission_AccountWarn; anything thrown on the way is logged and gives false.
                if (aPermissions != null &&
                    Pro.Common.MyJson.Deserialize<Permission_AccountWarn>(aPermissions.Details) != null)
                {
                    flag = true;
                }

                return flag;
            }
            catch (Exception exception)
            {
                AppLogging.AppLog.Log.Print.Error("CheckPayment()", exception);
                return false;
            }
        }
    }
}
