namespace App.Resources3
{
    using System.Runtime.CompilerServices;
    using EncodedDataSource;

    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    internal partial class ResourceStrings
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ResourceString3070() => ResourceStrings.ResourceManager.GetString(ResourceKeys.GetString(3070), ResourceStrings.resourceCulture);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ResourceString3092() => ResourceStrings.ResourceManager.GetString(ResourceKeys.GetString(3092), ResourceStrings.resourceCulture);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ResourceString3114() => ResourceStrings.ResourceManager.GetString(ResourceKeys.GetString(3114), ResourceStrings.resourceCulture);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ResourceString3136() => ResourceStrings.ResourceManager.GetString(ResourceKeys.GetString(3136), ResourceStrings.resourceCulture);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ResourceString3158() => ResourceStrings.ResourceManager.GetString(ResourceKeys.GetString(3158), ResourceStrings.resourceCulture);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ResourceString3180() => ResourceStrings.ResourceManager.GetString(ResourceKeys.GetString(3180), ResourceStrings.resourceCulture);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ResourceString3198() => ResourceStrings.ResourceManager.GetString(ResourceKeys.GetString(3198), ResourceStrings.resourceCulture);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ResourceString3436() => ResourceStrings.ResourceManager.GetString(ResourceKeys.GetString(3436), ResourceStrings.resourceCulture);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ResourceString3458() => ResourceStrings.ResourceManager.GetString(ResourceKeys.GetString(3458), ResourceStrings.resourceCulture);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ResourceString3524() => ResourceStrings.ResourceManager.GetString(ResourceKeys.GetString(3524), ResourceStrings.resourceCulture);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ResourceString3546() => ResourceStrings.ResourceManager.GetString(ResourceKeys.GetString(3546), ResourceStrings.resourceCulture);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ResourceString3568() => ResourceStrings.ResourceManager.GetString(ResourceKeys.GetString(3568), ResourceStrings.resourceCulture);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ResourceString3590() => ResourceStrings.ResourceManager.GetString(ResourceKeys.GetString(3590), ResourceStrings.resourceCulture);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ResourceString3612() => ResourceStrings.ResourceManager.GetString(ResourceKeys.GetString(3612), ResourceStrings.resourceCulture);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ResourceString3634() => ResourceStrings.ResourceManager.GetString(ResourceKeys.GetString(3634), ResourceStrings.resourceCulture);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ResourceString3656() => ResourceStrings.ResourceManager.GetString(ResourceKeys.GetString(3656), ResourceStrings.resourceCulture);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ResourceString3678() => ResourceStrings.ResourceManager.GetString(ResourceKeys.GetString(3678), ResourceStrings.resourceCulture);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ResourceString3700() => ResourceStrings.ResourceManager.GetString(ResourceKeys.GetString(3700), ResourceStrings.resourceCulture);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ResourceString3722() => ResourceStrings.ResourceManager.GetString(ResourceKeys.GetString(3722), ResourceStrings.resourceCulture);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ResourceString3744() => ResourceStrings.ResourceManager.GetString(ResourceKeys.GetString(3744), ResourceStrings.resourceCulture);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ResourceString3766() => ResourceStrings.ResourceManager.GetString(ResourceKeys.GetString(3766), ResourceStrings.resourceCulture);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ResourceString3788() => ResourceStrings.ResourceManager.GetString(ResourceKeys.GetString(3788), ResourceStrings.resourceCulture);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ResourceString3810() => ResourceStrings.ResourceManager.GetString(ResourceKeys.GetString(3810), ResourceStrings.resourceCulture);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ResourceString3832() => ResourceStrings.ResourceManager.GetString(ResourceKeys.GetString(3832), ResourceStrings.resourceCulture);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ResourceString3854() => ResourceStrings.ResourceManager.GetString(ResourceKeys.GetString(3854), ResourceStrings.resourceCulture);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ResourceString3876() => ResourceStrings.ResourceManager.GetString(ResourceKeys.GetString(3876), ResourceStrings.resourceCulture);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ResourceString3892() => ResourceStrings.ResourceManager.GetString(ResourceKeys.GetString(3892), ResourceStrings.resourceCulture);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ResourceString3912() => ResourceStrings.ResourceManager.GetString(ResourceKeys.GetString(3912), ResourceStrings.resourceCulture);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ResourceString3932() => ResourceStrings.ResourceManager.GetString(ResourceKeys.GetString(3932), ResourceStrings.resourceCulture);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ResourceString3952() => ResourceStrings.ResourceManager.GetString(ResourceKeys.GetString(3952), ResourceStrings.resourceCulture);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ResourceString3972() => ResourceStrings.ResourceManager.GetString(ResourceKeys.GetString(3972), ResourceStrings.resourceCulture);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ResourceString3992() => ResourceStrings.ResourceManager.GetString(ResourceKeys.GetString(3992), ResourceStrings.resourceCulture);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ResourceString4012() => ResourceStrings.ResourceManager.GetString(ResourceKeys.GetString(4012), ResourceStrings.resourceCulture);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ResourceString4032() => ResourceStrings.ResourceManager.GetString(ResourceKeys.GetString(4032), ResourceStrings.resourceCulture);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ResourceString4052() => ResourceStrings.ResourceManager.GetString(ResourceKeys.GetString(4052), ResourceStrings.resourceCulture);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ResourceString4072() => ResourceStrings.ResourceManager.GetString(ResourceKeys.GetString(4072), ResourceStrings.resourceCulture);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ResourceString4092() => ResourceStrings.ResourceManager.GetString(ResourceKeys.GetString(4092), ResourceStrings.resourceCulture);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ResourceString4110() => ResourceStrings.ResourceManager.GetString(ResourceKeys.GetString(4110), ResourceStrings.resourceCulture);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ResourceString4130() => ResourceStrings.ResourceManager.GetString(ResourceKeys.GetString(4130), ResourceStrings.resourceCulture);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ResourceString4172() => ResourceStrings.ResourceManager.GetString(ResourceKeys.GetString(4172), ResourceStrings.resourceCulture);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ResourceString4192() => ResourceStrings.ResourceManager.GetString(ResourceKeys.GetString(4192), ResourceStrings.resourceCulture);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ResourceString4212() => ResourceStrings.ResourceManager.GetString(ResourceKeys.GetString(4212), ResourceStrings.resourceCulture);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ResourceString4232() => ResourceStrings.ResourceManager.GetString(ResourceKeys.GetString(4232), ResourceStrings.resourceCulture);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ResourceString4252() => ResourceStrings.ResourceManager.GetString(ResourceKeys.GetString(4252), ResourceStrings.resourceCulture);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ResourceString4272() => ResourceStrings.ResourceManager.GetString(ResourceKeys.GetString(4272), ResourceStrings.resourceCulture);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ResourceString4292() => ResourceStrings.ResourceManager.GetString(ResourceKeys.GetString(4292), ResourceStrings.resourceCulture);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ResourceString4312() => ResourceStrings.ResourceManager.GetString(ResourceKeys.GetString(4312), ResourceStrings.resourceCulture);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ResourceString4332() => ResourceStrings.ResourceManager.GetString(ResourceKeys.GetString(4332), ResourceStrings.resourceCulture);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ResourceString4350() => ResourceStrings.ResourceManager.GetString(ResourceKeys.GetString(4350), ResourceStrings.resourceCulture);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ResourceString4370() => ResourceStrings.ResourceManager.GetString(ResourceKeys.GetString(4370), ResourceStrings.resourceCulture);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ResourceString4390() => ResourceStrings.ResourceManager.GetString(ResourceKeys.GetString(4390), ResourceStrings.resourceCulture);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ResourceString4408() => ResourceStrings.ResourceManager.GetString(ResourceKeys.GetString(4408), ResourceStrings.resourceCulture);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ResourceString4446() => ResourceStrings.ResourceManager.GetString(ResourceKeys.GetString(4446), ResourceStrings.resourceCulture);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ResourceString4466() => ResourceStrings.ResourceManager.GetString(ResourceKeys.GetString(4466), ResourceStrings.resourceCulture);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ResourceString4484() => ResourceStrings.ResourceManager.GetString(ResourceKeys.GetString(4484), ResourceStrings.resourceCulture);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ResourceString4502() => ResourceStrings.ResourceManager.GetString(ResourceKeys.GetString(4502), ResourceStrings.resourceCulture);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ResourceString4518() => ResourceStrings.ResourceManager.GetString(ResourceKeys.GetString(4518), ResourceStrings.resourceCulture);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ResourceString4536() => ResourceStrings.ResourceManager.GetString(ResourceKeys.GetString(4536), ResourceStrings.resourceCulture);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ResourceString4558() => ResourceStrings.ResourceManager.GetString(ResourceKeys.GetString(4558), ResourceStrings.resourceCulture);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ResourceString4602() => ResourceStrings.ResourceManager.GetString(ResourceKeys.GetString(4602), ResourceStrings.resourceCulture);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ResourceString4624() => ResourceStrings.ResourceManager.GetString(ResourceKeys.GetString(4624), ResourceStrings.resourceCulture);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ResourceString4646() => ResourceStrings.ResourceManager.GetString(ResourceKeys.GetString(4646), ResourceStrings.resourceCulture);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ResourceString4668() => ResourceStrings.ResourceManager.GetString(ResourceKeys.GetString(4668), ResourceStrings.resourceCulture);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ResourceString4690() => ResourceStrings.ResourceManager.GetString(ResourceKeys.GetString(4690), ResourceStrings.resourceCulture);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ResourceString4712() => ResourceStrings.ResourceManager.GetString(ResourceKeys.GetString(4712), ResourceStrings.resourceCulture);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ResourceString4734() => ResourceStrings.ResourceManager.GetString(ResourceKeys.GetString(4734), ResourceStrings.resourceCulture);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ResourceString4756() => ResourceStrings.ResourceManager.GetString(ResourceKeys.GetString(4756), ResourceStrings.resourceCulture);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ResourceString4774() => ResourceStrings.ResourceManager.GetString(ResourceKeys.GetString(4774), ResourceStrings.resourceCulture);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ResourceString4794() => ResourceStrings.ResourceManager.GetString(ResourceKeys.GetString(4794), ResourceStrings.resourceCulture);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ResourceString4814() => ResourceStrings.ResourceManager.GetString(ResourceKeys.GetString(4814), ResourceStrings.resourceCulture);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ResourceString4832() => ResourceStrings.ResourceManager.GetString(ResourceKeys.GetString(4832), ResourceStrings.resourceCulture);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ResourceString4852() => ResourceStrings.ResourceManager.GetString(ResourceKeys.GetString(4852), ResourceStrings.resourceCulture);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ResourceString4872() => ResourceStrings.ResourceManager.GetString(ResourceKeys.GetString(4872), ResourceStrings.resourceCulture);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ResourceString4892() => ResourceStrings.ResourceManager.GetString(ResourceKeys.GetString(4892), ResourceStrings.resourceCulture);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ResourceString4914() => ResourceStrings.ResourceManager.GetString(ResourceKeys.GetString(4914), ResourceStrings.resourceCulture);
    }
}
