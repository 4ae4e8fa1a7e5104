using Jw.Common;

namespace Privonex.Platform.Domain.Models.Controls
{
    /// <summary>
    /// One tile of the popular-apps module: the product and the image laid over its button.
    /// </summary>
    public class MPopularItem
    {
        public EProduct ProductID { get; set; }
        public string AdornerImage { get; set; }
    }
}
