namespace App.Localization
{
    internal partial class LocalizedStrings
    {
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string LocalizedText013()
        {
            return ResourceManager.GetString(KeyRegistry.KeyTable.GetKey(25776), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string LocalizedText023()
        {
            return ResourceManager.GetString(KeyRegistry.KeyTable.GetKey(13202), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string LocalizedText033()
        {
            return ResourceManager.GetString(KeyRegistry.KeyTable.GetKey(25794), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string LocalizedText043()
        {
            return ResourceManager.GetString(KeyRegistry.KeyTable.GetKey(25812), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string LocalizedText052()
        {
            return ResourceManager.GetString(KeyRegistry.KeyTable.GetKey(13316), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string LocalizedText062()
        {
            return ResourceManager.GetString(KeyRegistry.KeyTable.GetKey(13334), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string LocalizedText07()
        {
            return ResourceManager.GetString(KeyRegistry.KeyTable.GetKey(13352), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string LocalizedText08()
        {
            return ResourceManager.GetString(KeyRegistry.KeyTable.GetKey(13370), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string LocalizedText093()
        {
            return ResourceManager.GetString(KeyRegistry.KeyTable.GetKey(13388), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string LocalizedText102()
        {
            return ResourceManager.GetString(KeyRegistry.KeyTable.GetKey(13406), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string LocalizedText112()
        {
            return ResourceManager.GetString(KeyRegistry.KeyTable.GetKey(13424), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string LocalizedText12()
        {
            return ResourceManager.GetString(KeyRegistry.KeyTable.GetKey(13442), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string LocalizedText133()
        {
            return ResourceManager.GetString(KeyRegistry.KeyTable.GetKey(25828), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string LocalizedText14()
        {
            return ResourceManager.GetString(KeyRegistry.KeyTable.GetKey(13496), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string LocalizedText153()
        {
            return ResourceManager.GetString(KeyRegistry.KeyTable.GetKey(13514), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string LocalizedText162()
        {
            return ResourceManager.GetString(KeyRegistry.KeyTable.GetKey(13532), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string LocalizedText173()
        {
            return ResourceManager.GetString(KeyRegistry.KeyTable.GetKey(13550), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string LocalizedText182()
        {
            return ResourceManager.GetString(KeyRegistry.KeyTable.GetKey(13568), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string LocalizedText19()
        {
            return ResourceManager.GetString(KeyRegistry.KeyTable.GetKey(13586), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string LocalizedText202()
        {
            return ResourceManager.GetString(KeyRegistry.KeyTable.GetKey(25844), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string LocalizedText212()
        {
            return ResourceManager.GetString(KeyRegistry.KeyTable.GetKey(25862), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string LocalizedText222()
        {
            return ResourceManager.GetString(KeyRegistry.KeyTable.GetKey(25880), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string LocalizedText23()
        {
            return ResourceManager.GetString(KeyRegistry.KeyTable.GetKey(13604), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string LocalizedText242()
        {
            return ResourceManager.GetString(KeyRegistry.KeyTable.GetKey(13622), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string LocalizedText25()
        {
            return ResourceManager.GetString(KeyRegistry.KeyTable.GetKey(13640), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string LocalizedText262()
        {
            return ResourceManager.GetString(KeyRegistry.KeyTable.GetKey(13658), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string LocalizedText273()
        {
            return ResourceManager.GetString(KeyRegistry.KeyTable.GetKey(13676), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string LocalizedText282()
        {
            return ResourceManager.GetString(KeyRegistry.KeyTable.GetKey(13694), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string LocalizedText292()
        {
            return ResourceManager.GetString(KeyRegistry.KeyTable.GetKey(13712), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string LocalizedText302()
        {
            return ResourceManager.GetString(KeyRegistry.KeyTable.GetKey(13730), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string LocalizedText31()
        {
            return ResourceManager.GetString(KeyRegistry.KeyTable.GetKey(25896), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string LocalizedText322()
        {
            return ResourceManager.GetString(KeyRegistry.KeyTable.GetKey(13748), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string LocalizedText332()
        {
            return ResourceManager.GetString(KeyRegistry.KeyTable.GetKey(25912), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string LocalizedText343()
        {
            return ResourceManager.GetString(KeyRegistry.KeyTable.GetKey(13766), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string LocalizedText35()
        {
            return ResourceManager.GetString(KeyRegistry.KeyTable.GetKey(13784), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string LocalizedText363()
        {
            return ResourceManager.GetString(KeyRegistry.KeyTable.GetKey(13802), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string LocalizedText373()
        {
            return ResourceManager.GetString(KeyRegistry.KeyTable.GetKey(13820), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string LocalizedText38()
        {
            return ResourceManager.GetString(KeyRegistry.KeyTable.GetKey(13838), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string LocalizedText39()
        {
            return ResourceManager.GetString(KeyRegistry.KeyTable.GetKey(13856), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string LocalizedText403()
        {
            return ResourceManager.GetString(KeyRegistry.KeyTable.GetKey(13874), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string LocalizedText412()
        {
            return ResourceManager.GetString(KeyRegistry.KeyTable.GetKey(13892), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string LocalizedText42()
        {
            return ResourceManager.GetString(KeyRegistry.KeyTable.GetKey(13910), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string LocalizedText433()
        {
            return ResourceManager.GetString(KeyRegistry.KeyTable.GetKey(25928), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string LocalizedText44()
        {
            return ResourceManager.GetString(KeyRegistry.KeyTable.GetKey(25946), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string LocalizedText453()
        {
            return ResourceManager.GetString(KeyRegistry.KeyTable.GetKey(13928), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string LocalizedText462()
        {
            return ResourceManager.GetString(KeyRegistry.KeyTable.GetKey(13946), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string LocalizedText47()
        {
            return ResourceManager.GetString(KeyRegistry.KeyTable.GetKey(13964), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string LocalizedText483()
        {
            return ResourceManager.GetString(KeyRegistry.KeyTable.GetKey(13982), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string LocalizedText493()
        {
            return ResourceManager.GetString(KeyRegistry.KeyTable.GetKey(14000), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string LocalizedText503()
        {
            return ResourceManager.GetString(KeyRegistry.KeyTable.GetKey(14018), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string LocalizedText51()
        {
            return ResourceManager.GetString(KeyRegistry.KeyTable.GetKey(14036), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string LocalizedText52()
        {
            return ResourceManager.GetString(KeyRegistry.KeyTable.GetKey(14054), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string LocalizedText533()
        {
            return ResourceManager.GetString(KeyRegistry.KeyTable.GetKey(14072), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string LocalizedText543()
        {
            return ResourceManager.GetString(KeyRegistry.KeyTable.GetKey(25962), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string LocalizedText553()
        {
            return ResourceManager.GetString(KeyRegistry.KeyTable.GetKey(25980), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string LocalizedText56()
        {
            return ResourceManager.GetString(KeyRegistry.KeyTable.GetKey(14180), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string LocalizedText573()
        {
            return ResourceManager.GetString(KeyRegistry.KeyTable.GetKey(14432), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string LocalizedText583()
        {
            return ResourceManager.GetString(KeyRegistry.KeyTable.GetKey(14468), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string LocalizedText592()
        {
            return ResourceManager.GetString(KeyRegistry.KeyTable.GetKey(14486), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string LocalizedText60()
        {
            return ResourceManager.GetString(KeyRegistry.KeyTable.GetKey(14504), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string LocalizedText612()
        {
            return ResourceManager.GetString(KeyRegistry.KeyTable.GetKey(14522), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string LocalizedText623()
        {
            return ResourceManager.GetString(KeyRegistry.KeyTable.GetKey(25996), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string LocalizedText632()
        {
            return ResourceManager.GetString(KeyRegistry.KeyTable.GetKey(26014), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string LocalizedText64()
        {
            return ResourceManager.GetString(KeyRegistry.KeyTable.GetKey(26032), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string LocalizedText652()
        {
            return ResourceManager.GetString(KeyRegistry.KeyTable.GetKey(26050), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string LocalizedText66()
        {
            return ResourceManager.GetString(KeyRegistry.KeyTable.GetKey(26068), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string LocalizedText673()
        {
            return ResourceManager.GetString(KeyRegistry.KeyTable.GetKey(26086), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string LocalizedText68()
        {
            return ResourceManager.GetString(KeyRegistry.KeyTable.GetKey(26104), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string LocalizedText693()
        {
            return ResourceManager.GetString(KeyRegistry.KeyTable.GetKey(26122), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string LocalizedText70()
        {
            return ResourceManager.GetString(KeyRegistry.KeyTable.GetKey(26140), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string LocalizedText71()
        {
            return ResourceManager.GetString(KeyRegistry.KeyTable.GetKey(26158), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string LocalizedText72()
        {
            return ResourceManager.GetString(KeyRegistry.KeyTable.GetKey(26176), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string LocalizedText73()
        {
            return ResourceManager.GetString(KeyRegistry.KeyTable.GetKey(26194), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string LocalizedText74()
        {
            return ResourceManager.GetString(KeyRegistry.KeyTable.GetKey(26212), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string LocalizedText752()
        {
            return ResourceManager.GetString(KeyRegistry.KeyTable.GetKey(26230), resourceCulture);
        }
    }
}
