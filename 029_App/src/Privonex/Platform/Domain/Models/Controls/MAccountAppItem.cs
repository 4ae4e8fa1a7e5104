using Jw.Common;

namespace Privonex.Platform.Domain.Models.Controls
{
    /// <summary>
    /// One app bought for an account, shown under the account on the home account module.
    /// </summary>
    public class MAccountAppItem
    {
        public long AccID { get; set; }
        public string AccName { get; set; }
        public EProduct ProductID { get; set; }
    }
}
