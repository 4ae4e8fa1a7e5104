/*
 * Serializable record holding two integer counts and two boolean flags; it carries state only and
 * has no logic.
 */
using Pro.Common;
using System;

namespace Privonex.ExtensionIdea.Account.Model
{
    [Serializable]
    public class PermissionExtentensionIdea
    {
        [AttachBinderData("小鹿拓创意")]
        public int seedkcount { get; set; }

        public int diskcount { get; set; }

        public bool IsRegion { get; set; }

        public bool IsFree { get; set; }
    }
}
