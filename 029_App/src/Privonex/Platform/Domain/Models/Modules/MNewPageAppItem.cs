using Jw.Common;

namespace Privonex.Platform.Domain.Models.Modules
{
    /// <summary>
    /// One app listed on a new-page module (bid or report apps): the product and the server's
    /// description of it.
    /// </summary>
    public class MNewPageAppItem
    {
        public EProduct ProductID { get; set; }
        public string AppDesc { get; set; }
    }
}
