using Jw.Common;

namespace Privonex.Platform.Domain.Models.Controls
{
    /// <summary>
    /// One recommended app: the product and the server's description of it.
    /// </summary>
    public class MRecommendItem
    {
        public EProduct ProductID { get; set; }
        public string AppDesc { get; set; }
    }
}
