#pragma warning disable 1591

namespace App.Localization {
    
    internal partial class LocalizedStrings {
        
        internal static string Text_22836() {
            return ResourceManager.GetString(KeyRegistry.KeyTable.Decode(22836), resourceCulture);
        }
        
        internal static string Text_22850() {
            return ResourceManager.GetString(KeyRegistry.KeyTable.Decode(22850), resourceCulture);
        }
        
        internal static string Text_22864() {
            return ResourceManager.GetString(KeyRegistry.KeyTable.Decode(22864), resourceCulture);
        }
        
        internal static string Text_22878() {
            return ResourceManager.GetString(KeyRegistry.KeyTable.Decode(22878), resourceCulture);
        }
        
        internal static string Text_22892() {
            return ResourceManager.GetString(KeyRegistry.KeyTable.Decode(22892), resourceCulture);
        }
        
        internal static string Text_22906() {
            return ResourceManager.GetString(KeyRegistry.KeyTable.Decode(22906), resourceCulture);
        }
        
        internal static string Text_18686() {
            return ResourceManager.GetString(KeyRegistry.KeyTable.Decode(18686), resourceCulture);
        }
        
        internal static string Text_3584() {
            return ResourceManager.GetString(KeyRegistry.KeyTable.Decode(3584), resourceCulture);
        }
        
        internal static string Text_3610() {
            return ResourceManager.GetString(KeyRegistry.KeyTable.Decode(3610), resourceCulture);
        }
        
        internal static string Text_3624() {
            return ResourceManager.GetString(KeyRegistry.KeyTable.Decode(3624), resourceCulture);
        }
        
        internal static string Text_3636() {
            return ResourceManager.GetString(KeyRegistry.KeyTable.Decode(3636), resourceCulture);
        }
        
        internal static string Text_22920() {
            return ResourceManager.GetString(KeyRegistry.KeyTable.Decode(22920), resourceCulture);
        }
        
        internal static string Text_22932() {
            return ResourceManager.GetString(KeyRegistry.KeyTable.Decode(22932), resourceCulture);
        }
        
        internal static string Text_22944() {
            return ResourceManager.GetString(KeyRegistry.KeyTable.Decode(22944), resourceCulture);
        }
        
        internal static string Text_3648() {
            return ResourceManager.GetString(KeyRegistry.KeyTable.Decode(3648), resourceCulture);
        }
        
        internal static string Text_3662() {
            return ResourceManager.GetString(KeyRegistry.KeyTable.Decode(3662), resourceCulture);
        }
        
        internal static string Text_3676() {
            return ResourceManager.GetString(KeyRegistry.KeyTable.Decode(3676), resourceCulture);
        }
        
        internal static string Text_3690() {
            return ResourceManager.GetString(KeyRegistry.KeyTable.Decode(3690), resourceCulture);
        }
        
        internal static string Text_3704() {
            return ResourceManager.GetString(KeyRegistry.KeyTable.Decode(3704), resourceCulture);
        }
        
        internal static string Text_3718() {
            return ResourceManager.GetString(KeyRegistry.KeyTable.Decode(3718), resourceCulture);
        }
        
        internal static string Text_3732() {
            return ResourceManager.GetString(KeyRegistry.KeyTable.Decode(3732), resourceCulture);
        }
        
        internal static string Text_3746() {
            return ResourceManager.GetString(KeyRegistry.KeyTable.Decode(3746), resourceCulture);
        }
        
        internal static string Text_3760() {
            return ResourceManager.GetString(KeyRegistry.KeyTable.Decode(3760), resourceCulture);
        }
        
        internal static string Text_3774() {
            return ResourceManager.GetString(KeyRegistry.KeyTable.Decode(3774), resourceCulture);
        }
        
        internal static string Text_3788() {
            return ResourceManager.GetString(KeyRegistry.KeyTable.Decode(3788), resourceCulture);
        }
        
        internal static string Text_3802() {
            return ResourceManager.GetString(KeyRegistry.KeyTable.Decode(3802), resourceCulture);
        }
        
        internal static string Text_3816() {
            return ResourceManager.GetString(KeyRegistry.KeyTable.Decode(3816), resourceCulture);
        }
        
        internal static string Text_3830() {
            return ResourceManager.GetString(KeyRegistry.KeyTable.Decode(3830), resourceCulture);
        }
        
        internal static string Text_3858() {
            return ResourceManager.GetString(KeyRegistry.KeyTable.Decode(3858), resourceCulture);
        }
        
        internal static string Text_3872() {
            return ResourceManager.GetString(KeyRegistry.KeyTable.Decode(3872), resourceCulture);
        }
        
        internal static string Text_3886() {
            return ResourceManager.GetString(KeyRegistry.KeyTable.Decode(3886), resourceCulture);
        }
        
        internal static string Text_3900() {
            return ResourceManager.GetString(KeyRegistry.KeyTable.Decode(3900), resourceCulture);
        }
        
        internal static string Text_3914() {
            return ResourceManager.GetString(KeyRegistry.KeyTable.Decode(3914), resourceCulture);
        }
        
        internal static string Text_3928() {
            return ResourceManager.GetString(KeyRegistry.KeyTable.Decode(3928), resourceCulture);
        }
        
        internal static string Text_3942() {
            return ResourceManager.GetString(KeyRegistry.KeyTable.Decode(3942), resourceCulture);
        }
        
        internal static string Text_3956() {
            return ResourceManager.GetString(KeyRegistry.KeyTable.Decode(3956), resourceCulture);
        }
        
        internal static string Text_3970() {
            return ResourceManager.GetString(KeyRegistry.KeyTable.Decode(3970), resourceCulture);
        }
        
        internal static string Text_3984() {
            return ResourceManager.GetString(KeyRegistry.KeyTable.Decode(3984), resourceCulture);
        }
        
        internal static string Text_3998() {
            return ResourceManager.GetString(KeyRegistry.KeyTable.Decode(3998), resourceCulture);
        }
        
        internal static string Text_4012() {
            return ResourceManager.GetString(KeyRegistry.KeyTable.Decode(4012), resourceCulture);
        }
        
        internal static string Text_4026() {
            return ResourceManager.GetString(KeyRegistry.KeyTable.Decode(4026), resourceCulture);
        }
        
        internal static string Text_4040() {
            return ResourceManager.GetString(KeyRegistry.KeyTable.Decode(4040), resourceCulture);
        }
        
        internal static string Text_4068() {
            return ResourceManager.GetString(KeyRegistry.KeyTable.Decode(4068), resourceCulture);
        }
        
        internal static string Text_22956() {
            return ResourceManager.GetString(KeyRegistry.KeyTable.Decode(22956), resourceCulture);
        }
        
        internal static string Text_22978() {
            return ResourceManager.GetString(KeyRegistry.KeyTable.Decode(22978), resourceCulture);
        }
        
        internal static string Text_23000() {
            return ResourceManager.GetString(KeyRegistry.KeyTable.Decode(23000), resourceCulture);
        }
        
        internal static string Text_23022() {
            return ResourceManager.GetString(KeyRegistry.KeyTable.Decode(23022), resourceCulture);
        }
        
        internal static string Text_4348() {
            return ResourceManager.GetString(KeyRegistry.KeyTable.Decode(4348), resourceCulture);
        }
        
        internal static string Text_4368() {
            return ResourceManager.GetString(KeyRegistry.KeyTable.Decode(4368), resourceCulture);
        }
        
        internal static string Text_4388() {
            return ResourceManager.GetString(KeyRegistry.KeyTable.Decode(4388), resourceCulture);
        }
        
        internal static string Text_4428() {
            return ResourceManager.GetString(KeyRegistry.KeyTable.Decode(4428), resourceCulture);
        }
        
        internal static string Text_4528() {
            return ResourceManager.GetString(KeyRegistry.KeyTable.Decode(4528), resourceCulture);
        }
        
        internal static string Text_4548() {
            return ResourceManager.GetString(KeyRegistry.KeyTable.Decode(4548), resourceCulture);
        }
        
        internal static string Text_4590() {
            return ResourceManager.GetString(KeyRegistry.KeyTable.Decode(4590), resourceCulture);
        }
        
        internal static string Text_4792() {
            return ResourceManager.GetString(KeyRegistry.KeyTable.Decode(4792), resourceCulture);
        }
        
        internal static string Text_23044() {
            return ResourceManager.GetString(KeyRegistry.KeyTable.Decode(23044), resourceCulture);
        }
        
        internal static string Text_4808() {
            return ResourceManager.GetString(KeyRegistry.KeyTable.Decode(4808), resourceCulture);
        }
        
        internal static string Text_23062() {
            return ResourceManager.GetString(KeyRegistry.KeyTable.Decode(23062), resourceCulture);
        }
        
        internal static string Text_23080() {
            return ResourceManager.GetString(KeyRegistry.KeyTable.Decode(23080), resourceCulture);
        }
        
        internal static string Text_23098() {
            return ResourceManager.GetString(KeyRegistry.KeyTable.Decode(23098), resourceCulture);
        }
        
        internal static string Text_23116() {
            return ResourceManager.GetString(KeyRegistry.KeyTable.Decode(23116), resourceCulture);
        }
        
        internal static string Text_23134() {
            return ResourceManager.GetString(KeyRegistry.KeyTable.Decode(23134), resourceCulture);
        }
        
        internal static string Text_23152() {
            return ResourceManager.GetString(KeyRegistry.KeyTable.Decode(23152), resourceCulture);
        }
        
        internal static string Text_4826() {
            return ResourceManager.GetString(KeyRegistry.KeyTable.Decode(4826), resourceCulture);
        }
        
        internal static string Text_4860() {
            return ResourceManager.GetString(KeyRegistry.KeyTable.Decode(4860), resourceCulture);
        }
        
        internal static string Text_4878() {
            return ResourceManager.GetString(KeyRegistry.KeyTable.Decode(4878), resourceCulture);
        }
        
        internal static string Text_4896() {
            return ResourceManager.GetString(KeyRegistry.KeyTable.Decode(4896), resourceCulture);
        }
        
        internal static string Text_4914() {
            return ResourceManager.GetString(KeyRegistry.KeyTable.Decode(4914), resourceCulture);
        }
        
        internal static string Text_4932() {
            return ResourceManager.GetString(KeyRegistry.KeyTable.Decode(4932), resourceCulture);
        }
        
        internal static string Text_4950() {
            return ResourceManager.GetString(KeyRegistry.KeyTable.Decode(4950), resourceCulture);
        }
        
        internal static string Text_5090() {
            return ResourceManager.GetString(KeyRegistry.KeyTable.Decode(5090), resourceCulture);
        }
        
        internal static string Text_5126() {
            return ResourceManager.GetString(KeyRegistry.KeyTable.Decode(5126), resourceCulture);
        }
        
        internal static string Text_23170() {
            return ResourceManager.GetString(KeyRegistry.KeyTable.Decode(23170), resourceCulture);
        }
        
        internal static string Text_23188() {
            return ResourceManager.GetString(KeyRegistry.KeyTable.Decode(23188), resourceCulture);
        }
        
        internal static string Text_5162() {
            return ResourceManager.GetString(KeyRegistry.KeyTable.Decode(5162), resourceCulture);
        }
    }
}
