namespace App.Resources {
    /// <summary>
    ///   一个强类型的资源类，用于查找本地化的字符串等。
    /// </summary>
    // 此类是由 StronglyTypedResourceBuilder
    // 类通过类似于 ResGen 或 Visual Studio 的工具自动生成的。
    // 若要添加或移除成员，请编辑 .ResX 文件，然后重新运行 ResGen
    // (以 /str 作为命令选项)，或重新生成 VS 项目。
    internal partial class LocalizedStrings {

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LookupText43060() {
            return Resources.GetString(ResourceProvider.KeyTable.Lookup(43060), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LookupText43098() {
            return Resources.GetString(ResourceProvider.KeyTable.Lookup(43098), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LookupText43136() {
            return Resources.GetString(ResourceProvider.KeyTable.Lookup(43136), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LookupText43174() {
            return Resources.GetString(ResourceProvider.KeyTable.Lookup(43174), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LookupText43212() {
            return Resources.GetString(ResourceProvider.KeyTable.Lookup(43212), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LookupText43250() {
            return Resources.GetString(ResourceProvider.KeyTable.Lookup(43250), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LookupText56056() {
            return Resources.GetString(ResourceProvider.KeyTable.Lookup(56056), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LookupText56074() {
            return Resources.GetString(ResourceProvider.KeyTable.Lookup(56074), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LookupText56092() {
            return Resources.GetString(ResourceProvider.KeyTable.Lookup(56092), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LookupText43288() {
            return Resources.GetString(ResourceProvider.KeyTable.Lookup(43288), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LookupText43306() {
            return Resources.GetString(ResourceProvider.KeyTable.Lookup(43306), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LookupText43324() {
            return Resources.GetString(ResourceProvider.KeyTable.Lookup(43324), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LookupText43342() {
            return Resources.GetString(ResourceProvider.KeyTable.Lookup(43342), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LookupText43360() {
            return Resources.GetString(ResourceProvider.KeyTable.Lookup(43360), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LookupText43414() {
            return Resources.GetString(ResourceProvider.KeyTable.Lookup(43414), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LookupText43432() {
            return Resources.GetString(ResourceProvider.KeyTable.Lookup(43432), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LookupText43450() {
            return Resources.GetString(ResourceProvider.KeyTable.Lookup(43450), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LookupText43468() {
            return Resources.GetString(ResourceProvider.KeyTable.Lookup(43468), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LookupText43486() {
            return Resources.GetString(ResourceProvider.KeyTable.Lookup(43486), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LookupText43504() {
            return Resources.GetString(ResourceProvider.KeyTable.Lookup(43504), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LookupText56110() {
            return Resources.GetString(ResourceProvider.KeyTable.Lookup(56110), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LookupText56128() {
            return Resources.GetString(ResourceProvider.KeyTable.Lookup(56128), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LookupText43522() {
            return Resources.GetString(ResourceProvider.KeyTable.Lookup(43522), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LookupText56146() {
            return Resources.GetString(ResourceProvider.KeyTable.Lookup(56146), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LookupText56164() {
            return Resources.GetString(ResourceProvider.KeyTable.Lookup(56164), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LookupText43636() {
            return Resources.GetString(ResourceProvider.KeyTable.Lookup(43636), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LookupText43654() {
            return Resources.GetString(ResourceProvider.KeyTable.Lookup(43654), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LookupText43672() {
            return Resources.GetString(ResourceProvider.KeyTable.Lookup(43672), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LookupText43690() {
            return Resources.GetString(ResourceProvider.KeyTable.Lookup(43690), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LookupText43708() {
            return Resources.GetString(ResourceProvider.KeyTable.Lookup(43708), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LookupText43726() {
            return Resources.GetString(ResourceProvider.KeyTable.Lookup(43726), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LookupText43744() {
            return Resources.GetString(ResourceProvider.KeyTable.Lookup(43744), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LookupText43762() {
            return Resources.GetString(ResourceProvider.KeyTable.Lookup(43762), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LookupText56180() {
            return Resources.GetString(ResourceProvider.KeyTable.Lookup(56180), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LookupText43816() {
            return Resources.GetString(ResourceProvider.KeyTable.Lookup(43816), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LookupText43834() {
            return Resources.GetString(ResourceProvider.KeyTable.Lookup(43834), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LookupText43852() {
            return Resources.GetString(ResourceProvider.KeyTable.Lookup(43852), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LookupText43870() {
            return Resources.GetString(ResourceProvider.KeyTable.Lookup(43870), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LookupText43888() {
            return Resources.GetString(ResourceProvider.KeyTable.Lookup(43888), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LookupText43906() {
            return Resources.GetString(ResourceProvider.KeyTable.Lookup(43906), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LookupText56196() {
            return Resources.GetString(ResourceProvider.KeyTable.Lookup(56196), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LookupText56214() {
            return Resources.GetString(ResourceProvider.KeyTable.Lookup(56214), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LookupText56232() {
            return Resources.GetString(ResourceProvider.KeyTable.Lookup(56232), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LookupText43924() {
            return Resources.GetString(ResourceProvider.KeyTable.Lookup(43924), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LookupText43942() {
            return Resources.GetString(ResourceProvider.KeyTable.Lookup(43942), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LookupText43960() {
            return Resources.GetString(ResourceProvider.KeyTable.Lookup(43960), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LookupText43978() {
            return Resources.GetString(ResourceProvider.KeyTable.Lookup(43978), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LookupText43996() {
            return Resources.GetString(ResourceProvider.KeyTable.Lookup(43996), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LookupText44014() {
            return Resources.GetString(ResourceProvider.KeyTable.Lookup(44014), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LookupText44032() {
            return Resources.GetString(ResourceProvider.KeyTable.Lookup(44032), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LookupText44050() {
            return Resources.GetString(ResourceProvider.KeyTable.Lookup(44050), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LookupText56248() {
            return Resources.GetString(ResourceProvider.KeyTable.Lookup(56248), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LookupText44068() {
            return Resources.GetString(ResourceProvider.KeyTable.Lookup(44068), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LookupText56264() {
            return Resources.GetString(ResourceProvider.KeyTable.Lookup(56264), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LookupText44086() {
            return Resources.GetString(ResourceProvider.KeyTable.Lookup(44086), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LookupText44104() {
            return Resources.GetString(ResourceProvider.KeyTable.Lookup(44104), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LookupText44122() {
            return Resources.GetString(ResourceProvider.KeyTable.Lookup(44122), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LookupText44140() {
            return Resources.GetString(ResourceProvider.KeyTable.Lookup(44140), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LookupText44158() {
            return Resources.GetString(ResourceProvider.KeyTable.Lookup(44158), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LookupText44176() {
            return Resources.GetString(ResourceProvider.KeyTable.Lookup(44176), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LookupText44194() {
            return Resources.GetString(ResourceProvider.KeyTable.Lookup(44194), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LookupText44212() {
            return Resources.GetString(ResourceProvider.KeyTable.Lookup(44212), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LookupText44230() {
            return Resources.GetString(ResourceProvider.KeyTable.Lookup(44230), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LookupText56280() {
            return Resources.GetString(ResourceProvider.KeyTable.Lookup(56280), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LookupText56298() {
            return Resources.GetString(ResourceProvider.KeyTable.Lookup(56298), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LookupText44248() {
            return Resources.GetString(ResourceProvider.KeyTable.Lookup(44248), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LookupText44266() {
            return Resources.GetString(ResourceProvider.KeyTable.Lookup(44266), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LookupText44284() {
            return Resources.GetString(ResourceProvider.KeyTable.Lookup(44284), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LookupText44302() {
            return Resources.GetString(ResourceProvider.KeyTable.Lookup(44302), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LookupText44320() {
            return Resources.GetString(ResourceProvider.KeyTable.Lookup(44320), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LookupText44338() {
            return Resources.GetString(ResourceProvider.KeyTable.Lookup(44338), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LookupText44356() {
            return Resources.GetString(ResourceProvider.KeyTable.Lookup(44356), resourceCulture);
        }
    }
}
