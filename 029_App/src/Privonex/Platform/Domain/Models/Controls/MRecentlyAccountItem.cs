using Jw.Common;

namespace Privonex.Platform.Domain.Models.Controls
{
    /// <summary>
    /// One account a recently used app was opened on.
    /// </summary>
    public class MRecentlyAccountItem
    {
        public long AccID { get; set; }
        public string AccName { get; set; }
        public EProduct ProductID { get; set; }
        public EPlatform Platform { get; set; }
    }
}
