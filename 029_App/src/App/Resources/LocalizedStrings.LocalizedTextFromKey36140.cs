namespace App.Resources {
    internal partial class LocalizedStrings {
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText01() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.Get(36140), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText02() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.Get(36162), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText03() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.Get(36184), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText04() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.Get(36202), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText05() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.Get(36440), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText06() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.Get(36462), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText07() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.Get(36528), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText08() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.Get(36550), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText092() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.Get(36572), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText10() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.Get(36594), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText11() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.Get(36616), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText12() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.Get(36638), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText13() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.Get(36660), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText14() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.Get(36682), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText152() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.Get(36704), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText16() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.Get(36726), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText172() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.Get(36748), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText18() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.Get(36770), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText19() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.Get(36792), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText202() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.Get(36814), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText212() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.Get(36836), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText222() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.Get(36858), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText23() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.Get(36880), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText242() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.Get(36896), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText252() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.Get(36916), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText262() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.Get(36936), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText27() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.Get(36956), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText28() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.Get(36976), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText292() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.Get(36996), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText302() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.Get(37016), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText312() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.Get(37036), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText32() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.Get(37056), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText332() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.Get(37076), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText34() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.Get(37096), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText352() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.Get(37114), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText362() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.Get(37134), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText37() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.Get(37176), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText382() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.Get(37196), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText39() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.Get(37216), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText402() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.Get(37236), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText41() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.Get(37256), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText422() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.Get(37276), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText43() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.Get(37296), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText442() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.Get(37316), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText45() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.Get(37336), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText46() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.Get(37354), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText472() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.Get(37374), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText48() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.Get(37394), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText492() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.Get(37412), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText502() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.Get(37450), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText512() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.Get(37470), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText522() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.Get(37488), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText532() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.Get(37506), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText542() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.Get(37522), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText55() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.Get(37540), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText562() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.Get(37562), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText572() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.Get(37606), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText58() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.Get(37628), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText59() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.Get(37650), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText60() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.Get(37672), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText612() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.Get(37694), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText622() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.Get(37716), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText632() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.Get(37738), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText64() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.Get(37760), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText652() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.Get(37778), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText662() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.Get(37798), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText672() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.Get(37818), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText68() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.Get(37836), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText692() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.Get(37856), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText70() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.Get(37876), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText71() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.Get(37896), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText72() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.Get(37918), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText73() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.Get(37996), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText74() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.Get(38016), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText75() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.Get(38054), resourceCulture);
        }
    }
}
