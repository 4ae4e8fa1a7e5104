using System;
using System.Collections.Generic;
using Jw.Common;

namespace Privonex.Platform.Domain.Models.Controls
{
    /// <summary>
    /// One recently used app with the accounts it was last used on.
    /// </summary>
    public class MRecentlyItem
    {
        public string AppName { get; set; }
        public string AppLog { get; set; }
        public EProduct ProductID { get; set; }
        public DateTime LastTime { get; set; }
        public bool SetTop { get; set; }
        public List<MRecentlyAccountItem> AccountList { get; set; }
    }
}
