/*
 * Exposes one shared text transformer and two MD5 helpers. The transformer is a TokenCipher built
 * once from two string-table entries and fixed numbers. Both hash methods pass their input
 * straight to Md5Hasher.
 */
using System.Runtime.CompilerServices;
using Contracts;
using Hashing;
using Profiles;
using Resources;

namespace Crypto
{
    internal class HashFacade
    {
        static ITextTransformer sharedProfile;

        [MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
        public static ITextTransformer GetSharedProfile()
        {
            return sharedProfile;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string HashMd5(string e)
        {
            return Md5Hasher.ComputeMd5Hex(e);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string HashMd5Short(string e)
        {
            return Md5Hasher.ComputeMd5ShortHex(e);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static HashFacade()
        {
            // Runs once, before any member is first used, so every caller of GetSharedProfile gets
            // this same instance.
            sharedProfile = new TokenCipher(StringTable.GetString(2202), StringTable.GetString(2224), 6, 5, 5);
        }
    }
}
