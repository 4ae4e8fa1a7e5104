/*
 * Gives the program 72 parameterless static accessors, each returning one localized text from the
 * resource store. Each accessor follows the same two-step path. First it hands its own fixed
 * integer to ResourceKeys.KeyResolver.ixIQwn4vLVx. Then it passes the string that comes back as
 * the entry name to ResourceManager.GetString, together with resourceCulture. Every accessor reads
 * the same ResourceManager and resourceCulture, so they share one lookup source and one culture
 * setting, and none keeps any state of its own.
 */
namespace App.Resources
{
    internal partial class LocalizedStrings
    {
        /// <summary>
        /// Traced for the first accessor: 46508 goes to ixIQwn4vLVx, the string it returns names
        /// the entry, and GetString fetches that entry for resourceCulture. Nothing is cached here.
        /// Each call runs the resolver and the lookup again, so two calls can return different text
        /// if resourceCulture changed between them.
        /// </summary>
        internal static string LoadResourceText01()
        {
            // There is no null check or fallback around GetString, so whatever it yields for a
            // name it cannot match reaches the caller unchanged, and callers that format or
            // display the result have to allow for that case.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(46508), resourceCulture);
        }
        /// <summary>
        /// Accessors differ only in the integer they pass; the number in the method name plays no
        /// part in the lookup, so renaming or reordering accessors does not change which text each
        /// one returns.
        /// </summary>
        internal static string LoadResourceText02()
        {
            // 46528 is 20 above the 46508 used by LoadResourceText01. The arguments rise strictly
            // through the file and all 72 are distinct, so no two accessors pass the same value to
            // the resolver.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(46528), resourceCulture);
        }
        internal static string LoadResourceText03()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(46548), resourceCulture);
        }
        internal static string LoadResourceText04()
        {
            // Here the step from the previous argument is 18 (46548 to 46566) rather than 20, so
            // the spacing is not uniform and an accessor's argument cannot be computed from its
            // position in the file.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(46566), resourceCulture);
        }
        internal static string LoadResourceText05()
        {
            // resourceCulture is read at the moment of each call, not captured once, so assigning
            // it elsewhere redirects this accessor and every other one from that point on.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(46586), resourceCulture);
        }
        internal static string LoadResourceText06()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(46606), resourceCulture);
        }
        internal static string LoadResourceText07()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(46626), resourceCulture);
        }
        internal static string LoadResourceText08()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(46646), resourceCulture);
        }
        internal static string LoadResourceText09()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(46666), resourceCulture);
        }
        internal static string LoadResourceText10()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(46686), resourceCulture);
        }
        internal static string LoadResourceText11()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(46706), resourceCulture);
        }
        internal static string LoadResourceText12()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(46726), resourceCulture);
        }
        internal static string LoadResourceText13()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(46746), resourceCulture);
        }
        internal static string LoadResourceText14()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(46766), resourceCulture);
        }
        internal static string LoadResourceText15()
        {
            // Five of the 71 steps between neighbouring arguments are 18 rather than 20: the steps
            // into 46566, 46784, 47362, 47380 and 47458. Every other step is 20, so 46508 plus 71
            // times 20 minus 10 gives the final 47918.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(46784), resourceCulture);
        }
        internal static string LoadResourceText16()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(46804), resourceCulture);
        }
        internal static string LoadResourceText17()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(46824), resourceCulture);
        }
        internal static string LoadResourceText18()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(46844), resourceCulture);
        }
        internal static string LoadResourceText19()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(46864), resourceCulture);
        }
        internal static string LoadResourceText20()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(46884), resourceCulture);
        }
        internal static string LoadResourceText21()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(46904), resourceCulture);
        }
        internal static string LoadResourceText22()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(46924), resourceCulture);
        }
        internal static string LoadResourceText23()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(46944), resourceCulture);
        }
        internal static string LoadResourceText24()
        {
            // Because every accessor is static and takes no parameters, code in the same assembly
            // can call it directly without creating an instance of LocalizedStrings.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(46964), resourceCulture);
        }
        internal static string LoadResourceText25()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(46984), resourceCulture);
        }
        internal static string LoadResourceText26()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(47004), resourceCulture);
        }
        internal static string LoadResourceText27()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(47024), resourceCulture);
        }
        internal static string LoadResourceText28()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(47044), resourceCulture);
        }
        internal static string LoadResourceText29()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(47064), resourceCulture);
        }
        internal static string LoadResourceText30()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(47084), resourceCulture);
        }
        internal static string LoadResourceText31()
        {
            // Like the others, this accessor makes two calls in a fixed order. The resolver runs
            // first because GetString needs its string as the entry name; resourceCulture only
            // selects which localized variant of that entry comes back.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(47104), resourceCulture);
        }
        internal static string LoadResourceText32()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(47124), resourceCulture);
        }
        internal static string LoadResourceText33()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(47144), resourceCulture);
        }
        internal static string LoadResourceText34()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(47164), resourceCulture);
        }
        internal static string LoadResourceText35()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(47184), resourceCulture);
        }
        internal static string LoadResourceText36()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(47204), resourceCulture);
        }
        internal static string LoadResourceText37()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(47224), resourceCulture);
        }
        internal static string LoadResourceText38()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(47244), resourceCulture);
        }
        internal static string LoadResourceText39()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(47264), resourceCulture);
        }
        internal static string LoadResourceText40()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(47284), resourceCulture);
        }
        internal static string LoadResourceText41()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(47304), resourceCulture);
        }
        internal static string LoadResourceText42()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(47324), resourceCulture);
        }
        internal static string LoadResourceText43()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(47344), resourceCulture);
        }
        internal static string LoadResourceText44()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(47362), resourceCulture);
        }
        internal static string LoadResourceText45()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(47380), resourceCulture);
        }
        internal static string LoadResourceText46()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(47400), resourceCulture);
        }
        internal static string LoadResourceText47()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(47420), resourceCulture);
        }
        internal static string LoadResourceText48()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(47440), resourceCulture);
        }
        internal static string LoadResourceText49()
        {
            // The result is returned exactly as GetString produced it, with no trimming or
            // formatting, so any further formatting the stored text needs is left to the caller.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(47458), resourceCulture);
        }
        internal static string LoadResourceText50()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(47478), resourceCulture);
        }
        internal static string LoadResourceText51()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(47498), resourceCulture);
        }
        internal static string LoadResourceText52()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(47518), resourceCulture);
        }
        internal static string LoadResourceText53()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(47538), resourceCulture);
        }
        internal static string LoadResourceText54()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(47558), resourceCulture);
        }
        internal static string LoadResourceText55()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(47578), resourceCulture);
        }
        internal static string LoadResourceText56()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(47598), resourceCulture);
        }
        internal static string LoadResourceText57()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(47618), resourceCulture);
        }
        internal static string LoadResourceText58()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(47638), resourceCulture);
        }
        internal static string LoadResourceText59()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(47658), resourceCulture);
        }
        internal static string LoadResourceText60()
        {
            // Callers get the text in the language chosen by resourceCulture. These accessors take
            // no culture argument, so reading an entry in another culture means changing
            // resourceCulture first.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(47678), resourceCulture);
        }
        internal static string LoadResourceText61()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(47698), resourceCulture);
        }
        internal static string LoadResourceText62()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(47718), resourceCulture);
        }
        internal static string LoadResourceText63()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(47738), resourceCulture);
        }
        internal static string LoadResourceText64()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(47758), resourceCulture);
        }
        internal static string LoadResourceText65()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(47778), resourceCulture);
        }
        internal static string LoadResourceText66()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(47798), resourceCulture);
        }
        internal static string LoadResourceText67()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(47818), resourceCulture);
        }
        internal static string LoadResourceText68()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(47838), resourceCulture);
        }
        internal static string LoadResourceText69()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(47858), resourceCulture);
        }
        internal static string LoadResourceText70()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(47878), resourceCulture);
        }
        internal static string LoadResourceText71()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(47898), resourceCulture);
        }
        internal static string LoadResourceText72()
        {
            // This is the last accessor, and its argument 47918 is the highest in the run that
            // began at 46508 in LoadResourceText01. A new accessor written on this pattern needs a
            // constant that the resolver accepts and that no other accessor already uses.
            // Otherwise it would make the same resolver call as an existing accessor.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(47918), resourceCulture);
        }
    }
}
