namespace ReportSync
{
    /// <summary>
    /// Whether the signed-in user may see an account's figures: the account stands in the user's
    /// current account list (the check the report downloaders make, AccountGuards.AccountStateSync).
    /// </summary>
    internal static class AccountAccessGuard
    {
        internal static bool HasAccess(long umainid, long uid, Jw.Common.EPlatform plat, long aid)
        {
            return AccountGuards.AccountStateSync.GetDefine(plat, aid);
        }
    }
}
