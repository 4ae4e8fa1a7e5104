/*
 * Identifies an account by its id and platform. Equality and hashing both come from the same
 * "id-platform" text, so two instances with matching values count as the same key in sets and
 * dictionaries.
 */
using Jw.Common;
using System;

namespace Privonex.AccountWarning.Client.Model
{
	public class AccountSimpleInfo
	{
        public AccountSimpleInfo(Int64 aid,EPlatform pl)
        {
            accountId = aid;
            plat = pl;
        }

        public Int64 accountId { get; set; }

        public EPlatform plat { get; set; }

        public override string ToString()
        {
            return accountId.ToString() + "-" + plat.ToString();
        }

        public override bool Equals(object obj)
        {
            // Compares text forms, so any object whose ToString gives the same text counts as
            // equal, even if it is of another type.
            return obj != null && ToString() == obj.ToString();
        }

        public override int GetHashCode()
        {
            return ToString().GetHashCode();
        }
    }
}
