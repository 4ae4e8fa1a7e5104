using Jw.Common;
using System.Collections.Generic;

namespace Privonex.ExtensionKeyword.Editor.Model
{
    /// <summary>
    /// 单元
    /// </summary>
    public class MGroup : JW_Group
    {
        /// <summary>
        /// 平台
        /// </summary>
        public EPlatform Plat { get; set; }

        /// <summary>
        /// The shown code never assigns this list, so it stays null unless a caller fills it.
        /// </summary>
        public List<string> Keywords { get; set; }
    }
}
