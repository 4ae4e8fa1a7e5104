namespace App.Resources
{
    using ResourceKeys;

    internal partial class LocalizedStrings
    {
        internal static string LocalizedString012()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(26508), resourceCulture);
        }

        internal static string LocalizedString02()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(26528), resourceCulture);
        }

        internal static string LocalizedString03()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(26548), resourceCulture);
        }

        internal static string LocalizedString04()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(26568), resourceCulture);
        }

        internal static string LocalizedString05()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(26588), resourceCulture);
        }

        internal static string LocalizedString062()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(26608), resourceCulture);
        }

        internal static string LocalizedString07()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(26628), resourceCulture);
        }

        internal static string LocalizedString08()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(26648), resourceCulture);
        }

        internal static string LocalizedString092()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(26668), resourceCulture);
        }

        internal static string LocalizedString10()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(26688), resourceCulture);
        }

        internal static string LocalizedString11()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(26708), resourceCulture);
        }

        internal static string LocalizedString122()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(26728), resourceCulture);
        }

        internal static string LocalizedString132()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(26748), resourceCulture);
        }

        internal static string LocalizedString14()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(26768), resourceCulture);
        }

        internal static string LocalizedString152()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(26788), resourceCulture);
        }

        internal static string LocalizedString162()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(26808), resourceCulture);
        }

        internal static string LocalizedString172()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(26828), resourceCulture);
        }

        internal static string LocalizedString18()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(26848), resourceCulture);
        }

        internal static string LocalizedString192()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(26868), resourceCulture);
        }

        internal static string LocalizedString202()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(26888), resourceCulture);
        }

        internal static string LocalizedString212()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(26908), resourceCulture);
        }

        internal static string LocalizedString22()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(26928), resourceCulture);
        }

        internal static string LocalizedString23()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(26948), resourceCulture);
        }

        internal static string LocalizedString242()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(26968), resourceCulture);
        }

        internal static string LocalizedString252()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(26988), resourceCulture);
        }

        internal static string LocalizedString262()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(27008), resourceCulture);
        }

        internal static string LocalizedString27()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(27028), resourceCulture);
        }

        internal static string LocalizedString282()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(27048), resourceCulture);
        }

        internal static string LocalizedString29()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(27068), resourceCulture);
        }

        internal static string LocalizedString30()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(27088), resourceCulture);
        }

        internal static string LocalizedString312()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(27108), resourceCulture);
        }

        internal static string LocalizedString32()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(27128), resourceCulture);
        }

        internal static string LocalizedString33()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(27148), resourceCulture);
        }

        internal static string LocalizedString34()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(27168), resourceCulture);
        }

        internal static string LocalizedString352()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(27188), resourceCulture);
        }

        internal static string LocalizedString362()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(27208), resourceCulture);
        }

        internal static string LocalizedString37()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(27228), resourceCulture);
        }

        internal static string LocalizedString38()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(27248), resourceCulture);
        }

        internal static string LocalizedString39()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(27268), resourceCulture);
        }

        internal static string LocalizedString402()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(27288), resourceCulture);
        }

        internal static string LocalizedString41()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(27308), resourceCulture);
        }

        internal static string LocalizedString42()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(27328), resourceCulture);
        }

        internal static string LocalizedString432()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(27348), resourceCulture);
        }

        internal static string LocalizedString442()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(27368), resourceCulture);
        }

        internal static string LocalizedString452()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(27388), resourceCulture);
        }

        internal static string LocalizedString46()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(27408), resourceCulture);
        }

        internal static string LocalizedString472()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(27428), resourceCulture);
        }

        internal static string LocalizedString48()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(27448), resourceCulture);
        }

        internal static string LocalizedString49()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(27468), resourceCulture);
        }

        internal static string LocalizedString50()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(27488), resourceCulture);
        }

        internal static string LocalizedString512()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(27508), resourceCulture);
        }

        internal static string LocalizedString522()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(27528), resourceCulture);
        }

        internal static string LocalizedString532()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(27548), resourceCulture);
        }

        internal static string LocalizedString54()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(27568), resourceCulture);
        }

        internal static string LocalizedString552()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(27588), resourceCulture);
        }

        internal static string LocalizedString562()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(27608), resourceCulture);
        }

        internal static string LocalizedString572()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(27628), resourceCulture);
        }

        internal static string LocalizedString582()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(27648), resourceCulture);
        }

        internal static string LocalizedString59()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(27668), resourceCulture);
        }

        internal static string LocalizedString602()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(27688), resourceCulture);
        }

        internal static string LocalizedString612()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(27708), resourceCulture);
        }

        internal static string LocalizedString62()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(27728), resourceCulture);
        }

        internal static string LocalizedString632()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(27748), resourceCulture);
        }

        internal static string LocalizedString64()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(27768), resourceCulture);
        }

        internal static string LocalizedString65()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(27788), resourceCulture);
        }

        internal static string LocalizedString662()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(27808), resourceCulture);
        }

        internal static string LocalizedString672()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(27828), resourceCulture);
        }

        internal static string LocalizedString68()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(27848), resourceCulture);
        }

        internal static string LocalizedString69()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(27868), resourceCulture);
        }

        internal static string LocalizedString702()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(27888), resourceCulture);
        }

        internal static string LocalizedString71()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(27908), resourceCulture);
        }

        internal static string LocalizedString722()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(27928), resourceCulture);
        }

        internal static string LocalizedString732()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(27948), resourceCulture);
        }

        internal static string LocalizedString74()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(27968), resourceCulture);
        }
    }
}
