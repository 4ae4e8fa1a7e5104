/*
 * Carries one flag, ContainConditionIsOr, which a new instance sets to true. It is plain mutable
 * state with no validation, and unlike AppBidSettingItem it has no [Serializable] mark.
 */
using Pro.Common;
using log4net.Appender;

namespace Privonex.ExtensionKeyword.Common
{
    public class FilterSetting
    {
        private bool containConditionIsOr;
        public bool ContainConditionIsOr { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get { return containConditionIsOr; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set { containConditionIsOr = value; } }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public FilterSetting()
        {
            // Because the default is true, a false value appears only after the setter is called.
            this.containConditionIsOr = true;
        }
    }
}
