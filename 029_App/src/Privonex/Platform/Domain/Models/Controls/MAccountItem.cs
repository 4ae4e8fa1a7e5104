using System;
using System.Collections.Generic;
using Jw.Common;

namespace Privonex.Platform.Domain.Models.Controls
{
    /// <summary>
    /// One account on the home account module: the record the server keeps, its balance and status
    /// text, and the apps bought for it. Guid names the item in the module's search filter.
    /// </summary>
    public class MAccountItem
    {
        public string Guid { get; } = System.Guid.NewGuid().ToString();
        public long AccID { get; set; }
        public string AccName { get; set; }
        public string Balance { get; set; }
        public string Service { get; set; }
        public string Status { get; set; }
        public EPlatform Platform { get; set; }
        public DateTime UseDate { get; set; }
        public string PlatformLogo { get; set; }
        public List<MAccountAppItem> AppList { get; set; }
    }
}
