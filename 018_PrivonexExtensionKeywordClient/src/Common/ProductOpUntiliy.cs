using Jw.Common;
using Privonex.ExtensionKeyword.Common;
using Privonex.ExtensionKeyword.Sqlite.Common;
using Pro.Common;
using System.Linq;

namespace Privonex.ExtensionKeyword.Client.Common
{
    /// <summary>
    /// Account checks before keywords are written: an account is deleted once it is gone from the
    /// account list, which is reloaded when the host reports an account deleted.
    /// </summary>
    internal static class ProductOpUntiliy
    {
        public static bool IsDeleted(DBKey aKey, EProduct aProduct, EPlatform aPlat)
        {
            long aid = aKey.Key.ToLong();
            return !AppGlobal.AllPlatAccountList.Any(a => a.Aid == aid && a.Plat == aPlat);
        }
    }
}
